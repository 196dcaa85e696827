// Does the host's part (a context, a window token, the caller's notification builder) and uses each
// bound class once, then prints what the Java side holds. The host is the stand-in in stubs/.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Internal.App;
using Android.Support.V7.Internal.View.Menu;
using Android.Support.V7.Internal.Widget;
using Java.Interop;

var context = new Context ();

var layout = new ActionBarOverlayLayout (context);
layout.SetWindowTitle (args.Length > 0 ? args [0] : "Inbox");
layout.HideOnContentScrollEnabled = true;
// The 24 pixels of consumed vertical scroll are added to the Java-side hide offset, which starts
// at 0, so the next line prints offset 24.
layout.OnNestedScroll (null, 0, 24, 0, 0);
var bar = (Device.ActionBarOverlayLayout) JavaSide.Peek (layout.Handle);
Console.WriteLine ($"layout: title '{bar.Title}', hide offset {bar.HideOffset}");

var image = new TintImageView (context);
Console.WriteLine ($"image view: {JavaSide.Peek (image.Handle).GetType ().Name}");

var menu = new MenuBuilder (context);
// The MenuBuilder binding wraps only construction, so add is looked up by its JNI name and
// signature and called once per title. Each call appends an item to the Java menu.
var add = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v7/internal/view/menu/MenuBuilder"), "add", "(Ljava/lang/CharSequence;)Landroid/view/MenuItem;");
foreach (var title in new [] { "Reply", "Forward", "Delete" })
	JNIEnv.CallObjectMethod (menu.Handle, add, new JValue (new Java.Lang.String (title)));
var helper = new MenuDialogHelper (menu);
// The Binder acts as the window token. Showing builds a dialog that lists Reply, Forward and
// Delete in that order.
helper.Show (new Binder ());
var dialog = ((Device.MenuDialogHelper) JavaSide.Peek (helper.Handle)).Dialog;
Console.WriteLine ($"menu dialog: showing {dialog.IsShowing}, items {string.Join (", ", dialog.Items)}");
// Clicking item 1 performs Forward, which closes the menu. The close reaches the helper's
// onCloseMenu, which dismisses the dialog, so the next line prints false.
helper.OnClick (null, 1);
Console.WriteLine ($"after clicking item 1: showing {dialog.IsShowing}");

var klass = JNIEnv.FindClass ("android/app/Notification$Builder");
// Notification.Builder is created through raw JNI with its no-argument constructor, as a caller
// would create it. It is then wrapped as the accessor interface, which takes over the local
// reference.
var handle = JNIEnv.StartCreateInstance (klass, JNIEnv.GetMethodID (klass, "<init>", "()V"));
JNIEnv.FinishCreateInstance (handle, klass, JNIEnv.GetMethodID (klass, "<init>", "()V"));
var builder = Java.Lang.Object.GetObject<INotificationBuilderWithBuilderAccessor> (handle, JniHandleOwnership.TransferLocalRef);
// The compact indexes {0, 2} pick Reply and Delete for the content view and leave Archive out.
// Because showCancelButton is true, the intent is kept.
NotificationCompatImplBase.OverrideContentView (builder, context, "Mail", "2 new messages", null, 2, null, null, false, 0L, new [] { "Reply", "Archive", "Delete" }, new [] { 0, 2 }, true, new PendingIntent ());
var view = ((Device.NotificationBuilder) JavaSide.Peek (builder.Handle)).Content;
Console.WriteLine ($"notification: '{view.Title}' / '{view.Text}', number {view.Number}, actions {string.Join (", ", view.Actions)}, cancel button {view.ShowCancelButton}");
