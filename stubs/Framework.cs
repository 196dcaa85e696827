/*
 * Stand-in for the bound Android framework and support types that the bindings compile against:
 * only the members that they, the example and the tests call. Each constructor makes its object on
 * the in-process Java side (Device/); the (IntPtr, JniHandleOwnership) constructors wrap one.
 */
using System;
using Android.Runtime;

namespace Android.Content {
	/// <summary>
	/// Context has no members and is not abstract here, whereas Android's Context is an abstract
	/// class that declares many members.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
	}

	/// <summary>
	/// No members are declared here, while Android's DialogInterface declares Cancel and Dismiss.
	/// </summary>
	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface : IJavaObject {
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw=true)]
	internal sealed class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface {
		public IDialogInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public interface IDialogInterfaceOnClickListener : IJavaObject {
		void OnClick (IDialogInterface dialog, int which);
	}

	public interface IDialogInterfaceOnDismissListener : IJavaObject {
		void OnDismiss (IDialogInterface dialog);
	}

	public interface IDialogInterfaceOnKeyListener : IJavaObject {
		bool OnKey (IDialogInterface dialog, Android.Views.Keycode keyCode, Android.Views.KeyEvent e);
	}
}

namespace Android.Content.Res {
	/// <summary>Present so that the namespace exists for the bindings' using directives.</summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw=true)]
	public sealed class Resources : Java.Lang.Object {
		Resources (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View {
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected abstract void OnLayout (bool changed, int l, int t, int r, int b);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : Java.Lang.Object {
			protected LayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public LayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Create ("(II)V", new JValue (width), new JValue (height));
			}
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw=true)]
		public class MarginLayoutParams : LayoutParams {
			protected MarginLayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public MarginLayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Create ("(II)V", new JValue (width), new JValue (height));
			}

			public void SetMargins (int left, int top, int right, int bottom)
			{
				var klass = JNIEnv.GetObjectClass (Handle);
				var id = JNIEnv.GetMethodID (klass, "setMargins", "(IIII)V");
				JNIEnv.DeleteLocalRef (klass);
				JNIEnv.CallVoidMethod (Handle, id, new JValue (left), new JValue (top), new JValue (right), new JValue (bottom));
			}
		}
	}

	/// <summary>
	/// Window carries no [Register] and no members here, unlike the binding, which registers it as
	/// android/view/Window, so no bound type is found for that class.
	/// </summary>
	public abstract class Window : Java.Lang.Object {
		[Register ("android/view/Window$Callback")]
		public interface ICallback : IJavaObject {
		}
	}

	/// <summary>
	/// Only three key codes exist here, while Android's Keycode enum defines many more.
	/// </summary>
	public enum Keycode {
		Back = 4,
		Menu = 82,
		Enter = 66,
	}

	/// <summary>
	/// Multiple is absent here, while Android's KeyEventActions also defines it.
	/// </summary>
	public enum KeyEventActions {
		Down = 0,
		Up = 1,
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw=true)]
	public class KeyEvent : Java.Lang.Object {
		protected KeyEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public KeyEvent (KeyEventActions action, Keycode code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(II)V", new JValue ((int) action), new JValue ((int) code));
		}
	}
}

namespace Android.Widget {
	using Android.Content;
	using Android.Util;

	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public class ImageView : Android.Views.View {
		protected ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ImageView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;)V", new JValue (context));
		}

		public ImageView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (context), new JValue (attrs));
		}

		public ImageView (Context context, IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (context), new JValue (attrs), new JValue (defStyle));
		}
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject {
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal sealed class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet {
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/util/SparseArray", DoNotGenerateAcw=true)]
	public class SparseArray : Java.Lang.Object {
		public SparseArray () { }
		protected SparseArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : Java.Lang.Object {
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : Java.Lang.Object {
		public Drawable () { }
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App {
	[Register ("android/app/Notification", DoNotGenerateAcw=true)]
	public class Notification : Java.Lang.Object {
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed class PendingIntent : Java.Lang.Object {
	}
}

namespace Android.OS {
	[Register ("android/os/IBinder")]
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/Binder", DoNotGenerateAcw=true)]
	public class Binder : Java.Lang.Object, IBinder {
		public Binder () { }
		protected Binder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/NotificationBuilderWithBuilderAccessor", "", "Android.Support.V4.App.INotificationBuilderWithBuilderAccessorInvoker")]
	public interface INotificationBuilderWithBuilderAccessor : IJavaObject {
	}

	[Register ("android/support/v4/app/NotificationBuilderWithBuilderAccessor", DoNotGenerateAcw=true)]
	internal sealed class INotificationBuilderWithBuilderAccessorInvoker : Java.Lang.Object, INotificationBuilderWithBuilderAccessor {
		public INotificationBuilderWithBuilderAccessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.V4.View {
	using Android.Views;

	[Register ("android/support/v4/view/NestedScrollingParent")]
	public interface INestedScrollingParent : IJavaObject {
		int NestedScrollAxes { get; }
		bool OnNestedFling (View target, float velocityX, float velocityY, bool consumed);
		bool OnNestedPreFling (View target, float velocityX, float velocityY);
		void OnNestedPreScroll (View target, int dx, int dy, int[] consumed);
		void OnNestedScroll (View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed);
		void OnNestedScrollAccepted (View child, View target, int axes);
		bool OnStartNestedScroll (View child, View target, int axes);
		void OnStopNestedScroll (View target);
	}
}
