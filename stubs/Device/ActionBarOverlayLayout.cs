/*
 * Stand-in Java side of the action bar overlay layout: keeps the bar's state, runs the overflow
 * menu and nested scrolling, and calls its visibility callback through JNIEnv, so that a managed
 * implementation is reached through its registered natives.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Device {
	[Java ("android/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback")]
	public interface ActionBarVisibilityCallback {
		void onWindowVisibilityChanged (int visibility);
		void showForSystem ();
		void hideForSystem ();
		void enableContentAnimations (bool enabled);
		void onContentScrollStarted ();
		void onContentScrollStopped ();
	}

	/// <summary>A Java-side callback of the host that records each call it gets.</summary>
	[Java ("stub/RecordingVisibilityCallback")]
	public class RecordingVisibilityCallback : ActionBarVisibilityCallback {
		public readonly List<string> Calls = new List<string> ();

		public void onWindowVisibilityChanged (int visibility) => Calls.Add ("onWindowVisibilityChanged " + visibility);
		public void showForSystem () => Calls.Add ("showForSystem");
		public void hideForSystem () => Calls.Add ("hideForSystem");
		public void enableContentAnimations (bool enabled) => Calls.Add ("enableContentAnimations " + enabled);
		public void onContentScrollStarted () => Calls.Add ("onContentScrollStarted");
		public void onContentScrollStopped () => Calls.Add ("onContentScrollStopped");
	}

	[Java ("android/support/v7/internal/widget/ActionBarOverlayLayout")]
	public class ActionBarOverlayLayout : ViewGroup {
		/// <summary>View.SYSTEM_UI_FLAG_FULLSCREEN.</summary>
		public const int FullscreenFlag = 4;
		/// <summary>The vertical bit of the nested scroll axes.</summary>
		public const int VerticalAxis = 2;
		/// <summary>Where the bar's state is kept in a toolbar hierarchy SparseArray.</summary>
		public const int ToolbarStateKey = 1;

		public int HideOffset, IconRes, LogoRes, NestedScrollAxes, UiOptions, SystemUiVisibility;
		public bool HideOnContentScroll, OverlayMode, MenuPrepared, LaidOut, OverflowShowing, OverflowPending, HasNonEmbeddedTabs, ShowingForActionMode;
		public string Title;
		public Drawable Icon;
		public object VisibilityCallback, WindowCallback;
		public readonly List<int> Features = new List<int> ();

		public ActionBarOverlayLayout (Context context) : base (context, null) { }
		public ActionBarOverlayLayout (Context context, AttributeSet attrs) : base (context, attrs) { }

		public int getActionBarHideOffset () => HideOffset;
		/// <summary>
		/// This stub only raises negative offsets to 0. The support library's layout also caps the
		/// offset at the height of the bar's top container, and moves that container up by the
		/// offset.
		/// </summary>
		public void setActionBarHideOffset (int offset) => HideOffset = Math.Max (0, offset);
		public bool isHideOnContentScrollEnabled () => HideOnContentScroll;
		public void setHideOnContentScrollEnabled (bool enabled) => HideOnContentScroll = enabled;
		public bool isInOverlayMode () => OverlayMode;
		public void setOverlayMode (bool overlayMode) => OverlayMode = overlayMode;

		public string getTitle () => Title;
		public void setWindowTitle (string title) => Title = title;
		public void setIcon (Drawable icon) { Icon = icon; IconRes = 0; }
		public void setIcon (int resId) { IconRes = resId; Icon = null; }
		public void setLogo (int resId) => LogoRes = resId;
		public bool hasIcon () => Icon != null || IconRes != 0;
		public bool hasLogo () => LogoRes != 0;

		public void setMenuPrepared () => MenuPrepared = true;
		public bool canShowOverflowMenu () => MenuPrepared;
		public bool isOverflowMenuShowing () => OverflowShowing;
		public bool isOverflowMenuShowPending () => OverflowPending;

		/// <summary>Before the first layout the show waits for it.</summary>
		public bool showOverflowMenu ()
		{
			if (!MenuPrepared)
				return false;
			if (LaidOut)
				OverflowShowing = true;
			else
				OverflowPending = true;
			return true;
		}

		public bool hideOverflowMenu ()
		{
			bool wasShowing = OverflowShowing;
			OverflowShowing = OverflowPending = false;
			return wasShowing;
		}

		public void dismissPopups () => hideOverflowMenu ();

		public void onLayout (bool changed, int left, int top, int right, int bottom)
		{
			LaidOut = true;
			if (OverflowPending) {
				OverflowPending = false;
				OverflowShowing = true;
			}
		}

		public bool onStartNestedScroll (View child, View target, int axes) => HideOnContentScroll && (axes & VerticalAxis) != 0;

		public void onNestedScrollAccepted (View child, View target, int axes)
		{
			NestedScrollAxes = axes;
			Notify ("onContentScrollStarted");
		}

		public void onNestedScroll (View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed) => setActionBarHideOffset (HideOffset + dyConsumed);

		/// <summary>The bar takes no part of a scroll before the child does: consumed is left as it is.</summary>
		public void onNestedPreScroll (View target, int dx, int dy, int[] consumed) { }

		public bool onNestedPreFling (View target, float velocityX, float velocityY) => false;

		/// <summary>A fling the child consumed is the bar's to finish while it hides on content scroll.</summary>
		public bool onNestedFling (View target, float velocityX, float velocityY, bool consumed) => HideOnContentScroll && consumed;

		public void onStopNestedScroll (View target)
		{
			NestedScrollAxes = 0;
			Notify ("onContentScrollStopped");
		}

		public int getNestedScrollAxes () => NestedScrollAxes;

		public void setActionBarVisibilityCallback (object cb) => VisibilityCallback = cb;

		public void onWindowSystemUiVisibilityChanged (int visible)
		{
			SystemUiVisibility = visible;
			Notify ((visible & FullscreenFlag) != 0 ? "hideForSystem" : "showForSystem");
		}

		void Notify (string method)
		{
			if (VisibilityCallback != null)
				JNIEnv.CallVirtual (VisibilityCallback, method, "()V");
		}

		public void initFeature (int windowFeature) => Features.Add (windowFeature);
		public void setUiOptions (int uiOptions) => UiOptions = uiOptions;
		public void setHasNonEmbeddedTabs (bool hasNonEmbeddedTabs) => HasNonEmbeddedTabs = hasNonEmbeddedTabs;
		public void setShowingForActionMode (bool showing) => ShowingForActionMode = showing;
		public void setWindowCallback (object cb) => WindowCallback = cb;

		/// <summary>
		/// This stub saves only the title, under key 1. The support library's layout instead passes
		/// the array to its decor toolbar, which saves the toolbar's view hierarchy state.
		/// </summary>
		public void saveToolbarHierarchyState (SparseArray toolbarStates) => toolbarStates.put (ToolbarStateKey, Title);

		public void restoreToolbarHierarchyState (SparseArray toolbarStates)
		{
			if (toolbarStates.Values.TryGetValue (ToolbarStateKey, out var title))
				Title = (string) title;
		}

		[Java ("android/support/v7/internal/widget/ActionBarOverlayLayout$LayoutParams")]
		public class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (Context c, AttributeSet attrs) : base (c, attrs) { }
			public LayoutParams (ViewGroupLayoutParams source) : base (source) { }
			public LayoutParams (MarginLayoutParams source) : base (source) { }
		}
	}
}
