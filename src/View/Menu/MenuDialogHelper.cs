/*
 * Wraps a native helper object that shows a menu as a dialog, so managed code can work with it.
 * Calls from managed code go out through JNI, using a class handle and method IDs that are stored
 * in static fields. Calls from the native side come in through the static n_ methods. Each of
 * these finds the managed wrapper for the native this pointer and hands its converted arguments to
 * the matching instance method. Each handler getter builds its callback delegate on the first
 * request and then reuses it.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Internal.View.Menu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.internal.view.menu']/class[@name='MenuDialogHelper']"
	[global::Android.Runtime.Register ("android/support/v7/internal/view/menu/MenuDialogHelper", DoNotGenerateAcw=true)]
	public partial class MenuDialogHelper : global::Java.Lang.Object, global::Android.Content.IDialogInterfaceOnClickListener, global::Android.Content.IDialogInterfaceOnDismissListener, global::Android.Content.IDialogInterfaceOnKeyListener {
		/// <summary>
		/// Holds the native class handle once class_ref has looked it up, and stays zero until
		/// then.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_support_v7_internal_view_menu_MenuBuilder_;

		/// <summary>
		/// FindClass fills java_class_handle by reference on the first lookup, so later reads
		/// return the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/internal/view/menu/MenuDialogHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let Dismiss tell whether this object is
		/// exactly this wrapper type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MenuDialogHelper); }
		}

		static Delegate cb_dismiss;
		/// <summary>
		/// Creates the JNI-callable delegate around n_Dismiss on the first request and returns that
		/// same instance on every later request.
		/// </summary>
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null) {
				cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
			}
			return cb_dismiss;
		}

		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the native reference belongs to the caller of this
			// callback, so the wrapper lookup must not take it over or release it.
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dismiss ();
		}

		static IntPtr id_dismiss;
		/// <summary>
		/// The attribute pairs the native method name and its signature (no arguments, void return)
		/// with GetDismissHandler, which supplies the callback for native calls.
		/// </summary>
		[Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual void Dismiss ()
		{
			// The method ID is looked up once and kept in id_dismiss, but only the exact-type path
			// below uses it.
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
			try {

				// For the exact type, a normal virtual call is made. For a managed subclass, the
				// native implementation is called non-virtually, because a virtual call would
				// dispatch back to the subclass override, and a subclass calling the base method
				// would then loop. That path looks up its method ID again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dismiss);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismiss", "()V"));
			} finally {
			}
		}

		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null) {
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			}
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The dialog wrapper is also obtained without transferring ownership, for the same
			// reason as native__this.
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}

		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_content_DialogInterface_I, new JValue (dialog), new JValue (which));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), new JValue (dialog), new JValue (which));
			} finally {
			}
		}

		static Delegate cb_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z;
		static Delegate GetOnCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ZHandler ()
		{
			if (cb_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z == null) {
				cb_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z);
			}
			return cb_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z;
		}

		/// <summary>
		/// The allMenusAreClosing flag is passed through unchanged to OnCloseMenu, along with the
		/// wrapped menu.
		/// </summary>
		static void n_OnCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_menu, bool allMenusAreClosing)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MenuBuilder menu = global::Java.Lang.Object.GetObject<MenuBuilder> (native_menu, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseMenu (menu, allMenusAreClosing);
		}

		static IntPtr id_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z;
		[Register ("onCloseMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;Z)V", "GetOnCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ZHandler")]
		public virtual void OnCloseMenu (MenuBuilder menu, bool allMenusAreClosing)
		{
			if (id_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z == IntPtr.Zero)
				id_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z = JNIEnv.GetMethodID (class_ref, "onCloseMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCloseMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Z, new JValue (menu), new JValue (allMenusAreClosing));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCloseMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;Z)V"), new JValue (menu), new JValue (allMenusAreClosing));
			} finally {
			}
		}

		static Delegate cb_onDismiss_Landroid_content_DialogInterface_;
		static Delegate GetOnDismiss_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onDismiss_Landroid_content_DialogInterface_ == null) {
				cb_onDismiss_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismiss_Landroid_content_DialogInterface_);
			}
			return cb_onDismiss_Landroid_content_DialogInterface_;
		}

		static void n_OnDismiss_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnDismiss (dialog);
		}

		static IntPtr id_onDismiss_Landroid_content_DialogInterface_;
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "GetOnDismiss_Landroid_content_DialogInterface_Handler")]
		public virtual void OnDismiss (global::Android.Content.IDialogInterface dialog)
		{
			if (id_onDismiss_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onDismiss_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onDismiss", "(Landroid/content/DialogInterface;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDismiss_Landroid_content_DialogInterface_, new JValue (dialog));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDismiss", "(Landroid/content/DialogInterface;)V"), new JValue (dialog));
			} finally {
			}
		}

		static Delegate cb_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_;
		static Delegate GetOnKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_ == null) {
				cb_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_);
			}
			return cb_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_;
		}

		static bool n_OnKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int native_keyCode, IntPtr native_evt)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			// The integer key code is cast straight to the enum with no check, so a code with no
			// named member still arrives as that numeric value.
			global::Android.Views.Keycode keyCode = (global::Android.Views.Keycode) native_keyCode;
			global::Android.Views.KeyEvent evt = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_evt, JniHandleOwnership.DoNotTransfer);
			// The bool from OnKey goes back to the native caller as the callback's return value.
			return __this.OnKey (dialog, keyCode, evt);
		}

		static IntPtr id_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_;
		[Register ("onKey", "(Landroid/content/DialogInterface;ILandroid/view/KeyEvent;)Z", "GetOnKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_Handler")]
		public virtual bool OnKey (global::Android.Content.IDialogInterface dialog, global::Android.Views.Keycode keyCode, global::Android.Views.KeyEvent e)
		{
			if (id_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onKey", "(Landroid/content/DialogInterface;ILandroid/view/KeyEvent;)Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onKey_Landroid_content_DialogInterface_ILandroid_view_KeyEvent_, new JValue (dialog), new JValue ((int) keyCode), new JValue (e));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onKey", "(Landroid/content/DialogInterface;ILandroid/view/KeyEvent;)Z"), new JValue (dialog), new JValue ((int) keyCode), new JValue (e));
			} finally {
			}
		}

		static Delegate cb_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_;
		static Delegate GetOnOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Handler ()
		{
			if (cb_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ == null) {
				cb_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_);
			}
			return cb_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_;
		}

		static bool n_OnOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subMenu)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MenuBuilder subMenu = global::Java.Lang.Object.GetObject<MenuBuilder> (native_subMenu, JniHandleOwnership.DoNotTransfer);
			// The result of OnOpenSubMenu is returned to the native side as it is.
			return __this.OnOpenSubMenu (subMenu);
		}

		static IntPtr id_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_;
		[Register ("onOpenSubMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;)Z", "GetOnOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_Handler")]
		public virtual bool OnOpenSubMenu (MenuBuilder subMenu)
		{
			if (id_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ == IntPtr.Zero)
				id_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_ = JNIEnv.GetMethodID (class_ref, "onOpenSubMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;)Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onOpenSubMenu_Landroid_support_v7_internal_view_menu_MenuBuilder_, new JValue (subMenu));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOpenSubMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;)Z"), new JValue (subMenu));
			} finally {
			}
		}

		static Delegate cb_show_Landroid_os_IBinder_;
		static Delegate GetShow_Landroid_os_IBinder_Handler ()
		{
			if (cb_show_Landroid_os_IBinder_ == null) {
				cb_show_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroid_os_IBinder_);
			}
			return cb_show_Landroid_os_IBinder_;
		}

		static void n_Show_Landroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_windowToken)
		{
			MenuDialogHelper __this = global::Java.Lang.Object.GetObject<MenuDialogHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IBinder windowToken = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_windowToken, JniHandleOwnership.DoNotTransfer);
			__this.Show (windowToken);
		}

		static IntPtr id_show_Landroid_os_IBinder_;
		[Register ("show", "(Landroid/os/IBinder;)V", "GetShow_Landroid_os_IBinder_Handler")]
		public virtual void Show (global::Android.OS.IBinder windowToken)
		{
			if (id_show_Landroid_os_IBinder_ == IntPtr.Zero)
				id_show_Landroid_os_IBinder_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/os/IBinder;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Landroid_os_IBinder_, new JValue (windowToken));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/os/IBinder;)V"), new JValue (windowToken));
			} finally {
			}
		}

		/// <summary>
		/// Used when a managed wrapper is needed for an existing native object; transfer decides
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected MenuDialogHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/support/v7/internal/view/menu/MenuBuilder;)V", "")]
		public MenuDialogHelper (MenuBuilder menu) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (MenuDialogHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/internal/view/menu/MenuBuilder;)V", new JValue (menu)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/internal/view/menu/MenuBuilder;)V", new JValue (menu));
					return;
				}

				if (id_ctor_Landroid_support_v7_internal_view_menu_MenuBuilder_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_internal_view_menu_MenuBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/internal/view/menu/MenuBuilder;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_internal_view_menu_MenuBuilder_, new JValue (menu)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_internal_view_menu_MenuBuilder_, new JValue (menu));
			} finally {
			}
		}

	}
}
