/*
 * Stand-in Java side of notifications: the notification, the content views, the builder that the
 * library's caller hands in (as its accessor), and the static methods that build the views.
 */
using System.Collections.Generic;
using System.Linq;

namespace Device {
	[Java ("android/app/Notification")]
	public class Notification {
		public RemoteViews BigContentView;
	}

	/// <summary>A notification view, holding what it shows.</summary>
	[Java ("android/widget/RemoteViews")]
	public class RemoteViews {
		public string Title, Text, Info, SubText;
		public int Number;
		public Bitmap LargeIcon;
		public bool UseChronometer, ShowCancelButton;
		public long When;
		public List<object> Actions;
		public PendingIntent CancelButtonIntent;
	}

	[Java ("android/support/v4/app/NotificationBuilderWithBuilderAccessor")]
	public interface NotificationBuilderWithBuilderAccessor {
		NotificationBuilder getBuilder ();
	}

	/// <summary>The caller's notification builder, which is its own accessor.</summary>
	[Java ("android/app/Notification$Builder")]
	public class NotificationBuilder : NotificationBuilderWithBuilderAccessor {
		public RemoteViews Content;

		public NotificationBuilder getBuilder () => this;

		public NotificationBuilder setContent (RemoteViews views)
		{
			Content = views;
			return this;
		}
	}

	[Java ("android/support/v7/internal/app/NotificationCompatImplBase")]
	public class NotificationCompatImplBase {
		/// <summary>Gives the builder a content view with the actions that actionsToShowInCompact picks.</summary>
		public static void overrideContentView (NotificationBuilderWithBuilderAccessor builder, Context context, string contentTitle, string contentText, string contentInfo, int number, Bitmap largeIcon, string subText, bool useChronometer, long when, List<object> actions, int[] actionsToShowInCompact, bool showCancelButton, PendingIntent cancelButtonIntent)
		{
			var picked = (actionsToShowInCompact ?? new int [0]).Select (i => actions [i]).ToList ();
			builder.getBuilder ().setContent (View (contentTitle, contentText, contentInfo, number, largeIcon, subText, useChronometer, when, picked, showCancelButton, cancelButtonIntent));
		}

		/// <summary>Sets the notification's big content view, with all actions.</summary>
		public static void overrideBigContentView (Notification n, Context context, string contentTitle, string contentText, string contentInfo, int number, Bitmap largeIcon, string subText, bool useChronometer, long when, List<object> actions, bool showCancelButton, PendingIntent cancelButtonIntent)
		{
			n.BigContentView = View (contentTitle, contentText, contentInfo, number, largeIcon, subText, useChronometer, when, actions?.ToList () ?? new List<object> (), showCancelButton, cancelButtonIntent);
		}

		static RemoteViews View (string title, string text, string info, int number, Bitmap largeIcon, string subText, bool useChronometer, long when, List<object> actions, bool showCancelButton, PendingIntent cancelButtonIntent)
		{
			return new RemoteViews {
				Title = title, Text = text, Info = info, Number = number, LargeIcon = largeIcon, SubText = subText,
				UseChronometer = useChronometer, When = when, Actions = actions,
				ShowCancelButton = showCancelButton, CancelButtonIntent = showCancelButton ? cancelButtonIntent : null,
			};
		}
	}
}
