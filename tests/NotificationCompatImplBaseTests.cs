/*
 * Tests the static NotificationCompatImplBase methods. They build content views on a Java-side
 * notification builder or on a Notification, and the tests read those views back through the
 * Device types. The tests cover the string and CharSequence overloads, null text, the choice of
 * compact actions, and a second call replacing the view.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Internal.App;
using Xunit;

public class NotificationCompatImplBaseTests {
	readonly Context context = new Context ();
	readonly string[] actions = { "Reply", "Archive", "Delete" };

	/// <summary>
	/// Creates a Java-side Notification$Builder and wraps it as the builder-accessor interface,
	/// taking over the local reference.
	/// </summary>
	static INotificationBuilderWithBuilderAccessor NewBuilder () =>
		Java.Lang.Object.GetObject<INotificationBuilderWithBuilderAccessor> (Host.New ("android/app/Notification$Builder"), JniHandleOwnership.TransferLocalRef);

	[Fact]
	public void ContentViewHoldsArgumentsAndCompactActions ()
	{
		var builder = NewBuilder ();
		var cancel = new PendingIntent ();
		var compact = new [] { 0, 2 };
		// The compact indices {0, 2} select Reply and Delete from the three actions.
		NotificationCompatImplBase.OverrideContentView (builder, context, "Mail", "2 new", "info", 2, null, "work", true, 1000L, actions, compact, true, cancel);

		var view = Host.Java<Device.NotificationBuilder> (builder).Content;
		Assert.Equal (("Mail", "2 new", "info", 2, "work"), (view.Title, view.Text, view.Info, view.Number, view.SubText));
		Assert.Equal ((true, 1000L, true), (view.UseChronometer, view.When, view.ShowCancelButton));
		Assert.Equal (new object [] { "Reply", "Delete" }, view.Actions);
		Assert.Same (Host.Java<Device.PendingIntent> (cancel), view.CancelButtonIntent);
		// The compact index array passed in is left unchanged.
		Assert.Equal (new [] { 0, 2 }, compact);
	}

	[Fact]
	public void CharSequenceOverloadAndNullStrings ()
	{
		var builder = NewBuilder ();
		// Null strings stay null, and an empty action list gives a view with no actions.
		NotificationCompatImplBase.OverrideContentView (builder, context, new Java.Lang.String ("Mail"), null, null, 0, null, null, false, 0L, new List<object> (), null, false, null);

		var view = Host.Java<Device.NotificationBuilder> (builder).Content;
		Assert.Equal ("Mail", view.Title);
		Assert.Null (view.Text);
		Assert.Null (view.Info);
		Assert.Null (view.SubText);
		Assert.Empty (view.Actions);
	}

	[Fact]
	public void BigContentViewHasAllActions ()
	{
		var notification = new Notification ();
		NotificationCompatImplBase.OverrideBigContentView (notification, context, "Mail", "2 new", null, 2, null, null, false, 5L, actions, false, null);
		// The second call replaces the first big view, so the values come from it: Text is null
		// and Number is 3.
		NotificationCompatImplBase.OverrideBigContentView (notification, context, new Java.Lang.String ("Mail"), null, null, 3, null, null, false, 5L, actions, false, null);

		var view = Host.Java<Device.Notification> (notification).BigContentView;
		Assert.Equal (("Mail", null, 3, 5L), (view.Title, view.Text, view.Number, view.When));
		// The big view keeps every action; it takes no compact selection.
		Assert.Equal (actions, view.Actions);
	}

	[Fact]
	public void ConstructorMakesJavaSideInstance ()
	{
		Assert.IsType<Device.NotificationCompatImplBase> (Host.Java<object> (new NotificationCompatImplBase ()));
	}
}
