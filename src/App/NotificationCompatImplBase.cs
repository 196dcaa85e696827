using System;
namespace Android.Support.V7.Internal.App {
	public partial class NotificationCompatImplBase {
		/// <summary>
		/// Wraps each non-null string in a Java string and forwards to the ICharSequence overload;
		/// a null argument stays null there.
		/// </summary>
		public static void OverrideBigContentView (global::Android.App.Notification nValue, global::Android.Content.Context context, string contentTitle, string contentText, string contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, string subText, bool useChronometer, long when, global::System.Collections.IList actions, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			global::Java.Lang.String native_contentTitle = contentTitle == null ? null : new global::Java.Lang.String (contentTitle);
			global::Java.Lang.String native_contentText = contentText == null ? null : new global::Java.Lang.String (contentText);
			global::Java.Lang.String native_contentInfo = contentInfo == null ? null : new global::Java.Lang.String (contentInfo);
			global::Java.Lang.String native_subText = subText == null ? null : new global::Java.Lang.String (subText);
			// Each wrapper is passed as ICharSequence, the type the character-sequence overload
			// takes.
			OverrideBigContentView (nValue, context, (global::Java.Lang.ICharSequence) native_contentTitle, (global::Java.Lang.ICharSequence) native_contentText, (global::Java.Lang.ICharSequence) native_contentInfo, number, largeIcon, (global::Java.Lang.ICharSequence) native_subText, useChronometer, when, actions, showCancelButton, cancelButtonIntent);
			// The wrappers are disposed only after the call returns, because the call still uses
			// them. Each null check skips strings that were never wrapped.
			if (native_contentTitle != null)
				native_contentTitle.Dispose ();
			// Disposing releases the Java references now rather than waiting for garbage
			// collection.
			if (native_contentText != null)
				native_contentText.Dispose ();
			if (native_contentInfo != null)
				native_contentInfo.Dispose ();
			if (native_subText != null)
				native_subText.Dispose ();
		}

		/// <summary>
		/// Same conversion as above, for the normal view. Actions, actionsToShowInCompact and the
		/// cancel settings pass through unchanged.
		/// </summary>
		public static void OverrideContentView (global::Android.Support.V4.App.INotificationBuilderWithBuilderAccessor builder, global::Android.Content.Context context, string contentTitle, string contentText, string contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, string subText, bool useChronometer, long when, global::System.Collections.IList actions, int[] actionsToShowInCompact, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			global::Java.Lang.String native_contentTitle = contentTitle == null ? null : new global::Java.Lang.String (contentTitle);
			global::Java.Lang.String native_contentText = contentText == null ? null : new global::Java.Lang.String (contentText);
			global::Java.Lang.String native_contentInfo = contentInfo == null ? null : new global::Java.Lang.String (contentInfo);
			global::Java.Lang.String native_subText = subText == null ? null : new global::Java.Lang.String (subText);
			OverrideContentView (builder, context, (global::Java.Lang.ICharSequence) native_contentTitle, (global::Java.Lang.ICharSequence) native_contentText, (global::Java.Lang.ICharSequence) native_contentInfo, number, largeIcon, (global::Java.Lang.ICharSequence) native_subText, useChronometer, when, actions, actionsToShowInCompact, showCancelButton, cancelButtonIntent);
			if (native_contentTitle != null)
				native_contentTitle.Dispose ();
			if (native_contentText != null)
				native_contentText.Dispose ();
			if (native_contentInfo != null)
				native_contentInfo.Dispose ();
			if (native_subText != null)
				native_subText.Dispose ();
		}

	}

}
