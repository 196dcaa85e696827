/*
 * Tests the managed ActionBarOverlayLayout binding against the in-process Java-side layout, which
 * is aliased as Layout. Most tests drive the binding through its managed members, then use
 * Host.Java to read the Java-side object and check that each value arrived there, or read it back
 * through the binding. Some tests call Java methods by JNI method ID instead, as the framework
 * would, to show that overrides in managed subclasses are reached from Java. The callback helpers
 * record the name of each call they receive, so tests can compare both the calls and their order.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V7.Internal.Widget;
using Android.Util;
using Android.Views;
using Xunit;
using Layout = Device.ActionBarOverlayLayout;

public class ActionBarOverlayLayoutTests {
	/// <summary>
	/// JNI signature of onNestedPreScroll: a View, two ints and an int array, returning void. It is
	/// used to look up the method ID for a direct Java-side call.
	/// </summary>
	const string NestedPreScroll = "(Landroid/view/View;II[I)V";
	readonly Context context = new Context ();
	readonly ActionBarOverlayLayout layout;

	public ActionBarOverlayLayoutTests ()
	{
		// xUnit builds a new test-class instance for each fact, so every test starts with a fresh
		// context and an unconfigured layout.
		layout = new ActionBarOverlayLayout (context);
	}

	/// <summary>
	/// Managed implementation of the visibility callback. It derives from Java.Lang.Object so it
	/// has a handle the Java side can hold, and each method appends its own name to Calls.
	/// </summary>
	class Callback : Java.Lang.Object, ActionBarOverlayLayout.IActionBarVisibilityCallback {
		public readonly List<string> Calls = new List<string> ();
		public void EnableContentAnimations (bool enabled) => Calls.Add ("EnableContentAnimations");
		public void HideForSystem () => Calls.Add ("HideForSystem");
		public void OnContentScrollStarted () => Calls.Add ("OnContentScrollStarted");
		public void OnContentScrollStopped () => Calls.Add ("OnContentScrollStopped");
		public void OnWindowVisibilityChanged (int visibility) => Calls.Add ("OnWindowVisibilityChanged");
		public void ShowForSystem () => Calls.Add ("ShowForSystem");
	}

	/// <summary>
	/// An empty window callback, needed only so a test can check that the Java side stores the
	/// object behind its handle.
	/// </summary>
	class WindowCallback : Java.Lang.Object, Window.ICallback {
	}

	/// <summary>
	/// Subclass whose overrides must run when Java calls onNestedPreScroll and onLayout, which
	/// proves that calls from Java are routed to managed overrides.
	/// </summary>
	class ConsumingLayout : ActionBarOverlayLayout {
		public readonly List<string> Calls = new List<string> ();
		public ConsumingLayout (Context context) : base (context) { }

		public override void OnNestedPreScroll (View target, int dx, int dy, int[] consumed)
		{
			base.OnNestedPreScroll (target, dx, dy, consumed);
			// Runs after the base call and claims the whole vertical delta.
			// ManagedOverridesAreCalledFromJava reads 17 back from slot 1 of the Java array to
			// confirm that this override ran.
			consumed [1] = dy;
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			// The call is recorded before base runs, and base must still run: the test then
			// expects a pending overflow menu to be showing after the layout pass.
			Calls.Add ($"OnLayout {changed} {left} {top} {right} {bottom}");
			base.OnLayout (changed, left, top, right, bottom);
		}
	}

	/// <summary>The framework's layout pass, which calls onLayout on the Java side.</summary>
	static void LayOut (ActionBarOverlayLayout target)
	{
		// The method is looked up on the Java class and called through JNI rather than through the
		// protected managed OnLayout, so a managed override is only reached if the binding routes
		// the Java call back. The arguments are changed=true and bounds 0, 0, 480, 800.
		var id = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v7/internal/widget/ActionBarOverlayLayout"), "onLayout", "(ZIIII)V");
		JNIEnv.CallVoidMethod (target.Handle, id, new JValue (true), new JValue (0), new JValue (0), new JValue (480), new JValue (800));
	}

	[Fact]
	public void ConstructorsMakeJavaSideLayouts ()
	{
		// Creates a Java-side AttributeSet and wraps it; TransferLocalRef hands the new local
		// reference to the wrapper.
		var attrs = Java.Lang.Object.GetObject<IAttributeSet> (Host.New ("android/util/AttributeSet"), JniHandleOwnership.TransferLocalRef);
		var withAttrs = Host.Java<Layout> (new ActionBarOverlayLayout (context, attrs));

		// Assert.Same checks that the Java-side layout holds the very Java object behind the
		// managed context, not a copy of it.
		Assert.Same (Host.Java<Device.Context> (context), Host.Java<Layout> (layout).Context);
		Assert.Same (Host.Java<Device.AttributeSet> (attrs), withAttrs.Attributes);
	}

	[Fact]
	public void HideOffsetAndHideOnContentScroll ()
	{
		layout.ActionBarHideOffset = 30;
		Assert.Equal (30, layout.ActionBarHideOffset);
		layout.ActionBarHideOffset = -5;
		// Setting -5 reads back as 0, so the test expects the offset to be clamped below at zero.
		Assert.Equal (0, layout.ActionBarHideOffset);

		layout.HideOnContentScrollEnabled = true;
		Assert.True (layout.HideOnContentScrollEnabled);
		layout.HideOnContentScrollEnabled = false;
		// Reads the Java-side field directly, to show that the setter reached Java and not just a
		// managed cache.
		Assert.False (Host.Java<Layout> (layout).HideOnContentScroll);
	}

	[Fact]
	public void OverlayMode ()
	{
		layout.SetOverlayMode (true);
		Assert.True (layout.IsInOverlayMode);
		layout.SetOverlayMode (false);
		Assert.False (layout.IsInOverlayMode);
	}

	[Fact]
	public void TitleFromStringCharSequenceAndNull ()
	{
		layout.SetWindowTitle ("Inbox");
		Assert.Equal ("Inbox", layout.Title);
		Assert.Equal ("Inbox", Host.Java<Layout> (layout).Title);

		// Goes through the CharSequence overload; TitleFormatted returns a Java string whose text
		// is checked.
		layout.SetWindowTitle (new Java.Lang.String ("Drafts"));
		Assert.Equal ("Drafts", layout.TitleFormatted.ToString ());

		// The cast selects the string overload; a bare null would be ambiguous between the string
		// and CharSequence overloads. Clearing the title leaves all three views of it null.
		layout.SetWindowTitle ((string) null);
		Assert.Null (Host.Java<Layout> (layout).Title);
		Assert.Null (layout.TitleFormatted);
		Assert.Null (layout.Title);
	}

	[Fact]
	public void IconAndLogo ()
	{
		Assert.False (layout.HasIcon);
		Assert.False (layout.HasLogo);
		// The logo resource id is checked below to arrive on the Java side unchanged. SetIcon (0)
		// later clears the icon, so here an id of zero means no icon.
		layout.SetIcon (0x7f020001);
		layout.SetLogo (0x7f020002);
		Assert.True (layout.HasIcon);
		Assert.True (layout.HasLogo);
		Assert.Equal (0x7f020002, Host.Java<Layout> (layout).LogoRes);

		var other = new ActionBarOverlayLayout (context);
		var icon = new Drawable ();
		other.SetIcon (icon);
		Assert.True (other.HasIcon);
		Assert.Same (Host.Java<Device.Drawable> (icon), Host.Java<Layout> (other).Icon);

		// Either overload replaces the one icon: clearing it through the other leaves none.
		other.SetIcon (0);
		Assert.False (other.HasIcon);
		// The cast selects the Drawable overload for null. Clearing the icon this way also leaves
		// HasIcon false, even though it was set by resource id.
		layout.SetIcon ((Drawable) null);
		Assert.False (layout.HasIcon);
	}

	[Fact]
	public void OverflowMenuWaitsForPreparedMenuAndLayout ()
	{
		// Before SetMenuPrepared the menu cannot show, asking to show it fails, and no show is
		// left pending.
		Assert.False (layout.CanShowOverflowMenu ());
		Assert.False (layout.ShowOverflowMenu ());
		Assert.False (layout.IsOverflowMenuShowPending);

		layout.SetMenuPrepared ();
		Assert.True (layout.CanShowOverflowMenu ());
		// ShowOverflowMenu succeeds but only marks the show as pending; the menu is not showing
		// until a layout pass.
		Assert.True (layout.ShowOverflowMenu ());
		Assert.True (layout.IsOverflowMenuShowPending);
		Assert.False (layout.IsOverflowMenuShowing);

		// The layout pass turns the pending show into a showing menu and clears the pending flag.
		LayOut (layout);
		Assert.True (layout.IsOverflowMenuShowing);
		Assert.False (layout.IsOverflowMenuShowPending);
		Assert.True (layout.HideOverflowMenu ());
		// HideOverflowMenu returns true only when it actually hid something, so a second call
		// returns false.
		Assert.False (layout.HideOverflowMenu ());

		// Once the layout has been laid out, a show takes effect at once, without another LayOut
		// call.
		layout.ShowOverflowMenu ();
		Assert.True (layout.IsOverflowMenuShowing);
		layout.DismissPopups ();
		Assert.False (layout.IsOverflowMenuShowing);
	}

	[Fact]
	public void NestedScrollMovesHideOffsetAndTellsCallback ()
	{
		var callback = new Callback ();
		var target = new TintImageView (context);
		layout.SetActionBarVisibilityCallback (callback);
		// While hide-on-content-scroll is off, a nested scroll is refused even on the vertical
		// axis.
		Assert.False (layout.OnStartNestedScroll (target, target, Layout.VerticalAxis));

		layout.HideOnContentScrollEnabled = true;
		// Only Layout.VerticalAxis starts a nested scroll; the axis value 1 is refused.
		Assert.False (layout.OnStartNestedScroll (target, target, 1));
		Assert.True (layout.OnStartNestedScroll (target, target, Layout.VerticalAxis));
		layout.OnNestedScrollAccepted (target, target, Layout.VerticalAxis);
		Assert.Equal (Layout.VerticalAxis, layout.NestedScrollAxes);

		var consumed = new int [2];
		// The base layout consumes nothing in pre-scroll, so both slots stay 0.
		layout.OnNestedPreScroll (target, 0, 12, consumed);
		Assert.Equal (new [] { 0, 0 }, consumed);
		// In Android's onNestedScroll argument order, 12 is dyConsumed and 3 is dyUnconsumed. The
		// offset ends at 12, so the test expects it to follow the consumed amount.
		layout.OnNestedScroll (target, 0, 12, 0, 3);
		Assert.Equal (12, layout.ActionBarHideOffset);
		// 12 - 20 would give -8; the test expects 0, the same clamp as in the setter test.
		layout.OnNestedScroll (target, 0, -20, 0, 0);
		Assert.Equal (0, layout.ActionBarHideOffset);

		Assert.False (layout.OnNestedPreFling (target, 0, 900));
		// The test expects onNestedFling to return its consumed argument: true for true, false for
		// false.
		Assert.True (layout.OnNestedFling (target, 0, 900, true));
		Assert.False (layout.OnNestedFling (target, 0, 900, false));

		layout.OnStopNestedScroll (target);
		Assert.Equal (0, layout.NestedScrollAxes);
		// The callback hears only the start and the stop of the scroll; it gets no report of the
		// offset changes in between.
		Assert.Equal (new [] { "OnContentScrollStarted", "OnContentScrollStopped" }, callback.Calls);
	}

	[Fact]
	public void SystemUiVisibilityReachesManagedCallback ()
	{
		var callback = new Callback ();
		layout.SetActionBarVisibilityCallback (callback);
		// GetObject on the callback's own handle returns the same managed instance rather than a
		// new wrapper, so Java calls reach this object's methods.
		Assert.Same (callback, Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (callback.Handle, JniHandleOwnership.DoNotTransfer));

		// FullscreenFlag leads to HideForSystem, and 0 leads to ShowForSystem.
		layout.OnWindowSystemUiVisibilityChanged (Layout.FullscreenFlag);
		layout.OnWindowSystemUiVisibilityChanged (0);
		Assert.Equal (new [] { "HideForSystem", "ShowForSystem" }, callback.Calls);
	}

	[Fact]
	public void JavaSideCallbackIsReachedThroughInvoker ()
	{
		// The callback is implemented only on the Java side, so the wrapper that GetObject returns
		// is the interface's invoker, which forwards each call to Java through JNI.
		var callback = Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (Host.New ("stub/RecordingVisibilityCallback"), JniHandleOwnership.TransferLocalRef);
		layout.SetActionBarVisibilityCallback (callback);
		// The layout's own call reaches the Java callback too; it is the first entry,
		// hideForSystem, in the recorded list.
		layout.OnWindowSystemUiVisibilityChanged (Layout.FullscreenFlag);
		callback.ShowForSystem ();
		callback.EnableContentAnimations (true);
		callback.OnWindowVisibilityChanged (8);
		callback.OnContentScrollStarted ();
		callback.OnContentScrollStopped ();

		// The Java-side recorder logs the Java method names with their arguments; the bool is
		// written as True.
		Assert.Equal (new [] { "hideForSystem", "showForSystem", "enableContentAnimations True", "onWindowVisibilityChanged 8", "onContentScrollStarted", "onContentScrollStopped" },
			Host.Java<Device.RecordingVisibilityCallback> (callback).Calls);
	}

	[Fact]
	public void InvokerRefusesObjectThatIsNoCallback ()
	{
		var drawable = new Drawable ();
		// Wrapping a Drawable handle as the callback interface throws InvalidCastException, and
		// the message names the Java class of the object.
		var error = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (drawable.Handle, JniHandleOwnership.DoNotTransfer));
		Assert.Contains ("android.graphics.drawable.Drawable", error.Message);
	}

	[Fact]
	public void WindowDecorSettersAreStored ()
	{
		var windowCallback = new WindowCallback ();
		// Features lists every InitFeature argument in order; this single call gives [9].
		layout.InitFeature (9);
		layout.SetUiOptions (1);
		layout.SetHasNonEmbeddedTabs (true);
		layout.SetShowingForActionMode (true);
		layout.SetWindowCallback (windowCallback);

		var java = Host.Java<Layout> (layout);
		Assert.Equal (new [] { 9 }, java.Features);
		Assert.Equal (1, java.UiOptions);
		Assert.True (java.HasNonEmbeddedTabs);
		Assert.True (java.ShowingForActionMode);
		// The Java side stores the Java object behind the managed window callback's handle.
		Assert.Same (JavaSideOf (windowCallback), java.WindowCallback);
	}

	/// <summary>
	/// Returns the Java-side object behind any handle, for values that have no Device type to cast
	/// to.
	/// </summary>
	static object JavaSideOf (IJavaObject value) => Java.Interop.JavaSide.Peek (value.Handle);

	[Fact]
	public void ToolbarStateIsSavedAndRestored ()
	{
		var states = new SparseArray ();
		layout.SetWindowTitle ("Inbox");
		layout.SaveToolbarHierarchyState (states);
		layout.SetWindowTitle ("Drafts");
		// Restoring from an empty SparseArray leaves the current title as it is.
		layout.RestoreToolbarHierarchyState (new SparseArray ());
		Assert.Equal ("Drafts", layout.Title);

		layout.RestoreToolbarHierarchyState (states);
		Assert.Equal ("Inbox", layout.Title);
		// The saved state is the title string, stored under Layout.ToolbarStateKey.
		Assert.Equal ("Inbox", Host.Java<Device.SparseArray> (states).Values [Layout.ToolbarStateKey]);
	}

	[Fact]
	public void LayoutParamsCopySizesAndMargins ()
	{
		// Width 10 and height 20; margins are left 1, top 2, right 3, bottom 4.
		var margins = new ViewGroup.MarginLayoutParams (10, 20);
		margins.SetMargins (1, 2, 3, 4);
		var attrs = Java.Lang.Object.GetObject<IAttributeSet> (Host.New ("android/util/AttributeSet"), JniHandleOwnership.TransferLocalRef);
		var values = Host.Java<Device.AttributeSet> (attrs).Values;
		values ["layout_width"] = 50;
		values ["layout_height"] = 60;
		values ["layout_marginTop"] = 7;

		var fromSize = Host.Java<Layout.LayoutParams> (new ActionBarOverlayLayout.LayoutParams (30, 40));
		var fromParams = Host.Java<Layout.LayoutParams> (new ActionBarOverlayLayout.LayoutParams (new ViewGroup.LayoutParams (11, 12)));
		var fromMargins = Host.Java<Layout.LayoutParams> (new ActionBarOverlayLayout.LayoutParams (margins));
		var fromAttrs = Host.Java<Layout.LayoutParams> (new ActionBarOverlayLayout.LayoutParams (context, attrs));

		Assert.Equal ((30, 40), (fromSize.Width, fromSize.Height));
		// Plain ViewGroup.LayoutParams carry no margins, so the copied LeftMargin is 0.
		Assert.Equal ((11, 12, 0), (fromParams.Width, fromParams.Height, fromParams.LeftMargin));
		Assert.Equal ((10, 20, 1, 2, 3, 4), (fromMargins.Width, fromMargins.Height, fromMargins.LeftMargin, fromMargins.TopMargin, fromMargins.RightMargin, fromMargins.BottomMargin));
		// The attribute constructor takes its values from the layout_width, layout_height and
		// layout_marginTop entries set above.
		Assert.Equal ((50, 60, 7), (fromAttrs.Width, fromAttrs.Height, fromAttrs.TopMargin));
	}

	[Fact]
	public void ManagedOverridesAreCalledFromJava ()
	{
		var sub = new ConsumingLayout (context);
		// A managed subclass still creates the plain Java-side Layout type, not a Java subclass of
		// it.
		Assert.IsType<Layout> (Host.Java<object> (sub));
		var klass = JNIEnv.FindClass ("android/support/v7/internal/widget/ActionBarOverlayLayout");
		// The consumed buffer is a Java int array, so the override writes into Java memory. The
		// target is passed as IntPtr.Zero, a null View. The result {0, 17} comes from base
		// consuming nothing, then the override setting slot 1 to dy=17.
		var consumed = JNIEnv.NewArray (new int [2]);
		JNIEnv.CallVoidMethod (sub.Handle, JNIEnv.GetMethodID (klass, "onNestedPreScroll", NestedPreScroll), new JValue (IntPtr.Zero), new JValue (5), new JValue (17), new JValue (consumed));
		Assert.Equal (new [] { 0, 17 }, (int[]) JNIEnv.GetArray (consumed, JniHandleOwnership.TransferLocalRef, typeof (int)));

		sub.SetMenuPrepared ();
		sub.ShowOverflowMenu ();
		LayOut (sub);
		// onLayout was called once, with the bounds LayOut passed; the bool appears as True in the
		// string.
		Assert.Equal (new [] { "OnLayout True 0 0 480 800" }, sub.Calls);
		Assert.True (sub.IsOverflowMenuShowing);
	}
}
