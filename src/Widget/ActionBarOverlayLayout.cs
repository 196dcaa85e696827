/*
 * Binds a Java layout widget to managed code over JNI, so app code can read its bar state and
 * drive its overflow menu, while Java can call back into managed overrides. A bound member pairs a
 * managed property or method, which calls into Java through a cached JNI method ID, with a static
 * n_ callback that Java reaches through a lazily built delegate. Before calling Java, a managed
 * call compares the runtime type with ThresholdType to choose virtual or nonvirtual dispatch. A
 * nested invoker wraps Java objects that implement the visibility callback interface, and a nested
 * LayoutParams type repeats the class-lookup pattern for its own Java class.
 */
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using System;


#pragma warning disable 1591

namespace Android.Support.V7.Internal.Widget {
	[Register ("android/support/v7/internal/widget/ActionBarOverlayLayout", DoNotGenerateAcw=true)]
	public partial class ActionBarOverlayLayout : ViewGroup, INestedScrollingParent {

		/// <summary>
		/// Holds the JNI class handle that class_ref resolves, and stays IntPtr.Zero until the
		/// first lookup. The new modifier hides the same-named field reached through ViewGroup, so
		/// this type keeps its own handle instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle by reference on the first read and returns the stored
		/// handle on later reads, so the class name is resolved once; the method ID lookups below
		/// use this value directly or through ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/internal/widget/ActionBarOverlayLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual branches below reach;
		/// because it returns class_ref, a managed subclass still lands on this class's Java
		/// methods and not on its own overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before a Java call: if they are equal, the object is exactly
		/// this type and a plain virtual call is made. A managed subclass fails the test and gets a
		/// nonvirtual call, so a base call made from an override does not loop back into that
		/// override through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionBarOverlayLayout); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// JNI reference or leaves it with the caller. The runtime uses this form when it needs a
		/// managed peer for an instance that Java created.
		/// </summary>
		protected ActionBarOverlayLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ActionBarOverlayLayout (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (ActionBarOverlayLayout)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
			} finally {
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ActionBarOverlayLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (ActionBarOverlayLayout)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (context), new JValue (attrs)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (context), new JValue (attrs));
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (context), new JValue (attrs)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (context), new JValue (attrs));
			} finally {
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to Java is built once and stays referenced
		/// for as long as Java may call it.
		/// </summary>
		static Delegate cb_getActionBarHideOffset;
		/// <summary>
		/// The Register attribute on ActionBarHideOffset names this method; the runtime calls it
		/// when it registers native methods for a managed subclass, and the null check makes later
		/// calls return the same delegate.
		/// </summary>
		static Delegate GetGetActionBarHideOffsetHandler ()
		{
			if (cb_getActionBarHideOffset == null)
				cb_getActionBarHideOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActionBarHideOffset);
			return cb_getActionBarHideOffset;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides the getter; the value comes from the
		/// virtual property, so the override's result goes back to Java.
		/// </summary>
		static int n_GetActionBarHideOffset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking ownership of
			// native__this, because that reference belongs to the calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActionBarHideOffset;
		}

		static Delegate cb_setActionBarHideOffset_I;
		static Delegate GetSetActionBarHideOffset_IHandler ()
		{
			if (cb_setActionBarHideOffset_I == null)
				cb_setActionBarHideOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActionBarHideOffset_I);
			return cb_setActionBarHideOffset_I;
		}

		static void n_SetActionBarHideOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActionBarHideOffset = offset;
		}

		/// <summary>
		/// Method ID for getActionBarHideOffset with signature ()I, meaning no arguments and an int
		/// result; the getter fills it on first use.
		/// </summary>
		static IntPtr id_getActionBarHideOffset;
		static IntPtr id_setActionBarHideOffset_I;
		/// <summary>
		/// Reads the offset from Java on every access; nothing is stored on the managed side, so
		/// the result always reflects the Java object's current state.
		/// </summary>
		public virtual unsafe int ActionBarHideOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='getActionBarHideOffset' and count(parameter)=0]"
			[Register ("getActionBarHideOffset", "()I", "GetGetActionBarHideOffsetHandler")]
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet; once it is set, later
				// reads skip GetMethodID.
				if (id_getActionBarHideOffset == IntPtr.Zero)
					id_getActionBarHideOffset = JNIEnv.GetMethodID (class_ref, "getActionBarHideOffset", "()I");
				try {

					// The nonvirtual branch calls GetMethodID on every call rather than reading
					// the cached field; for example, a subclass reading the base property ten
					// times does ten lookups.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getActionBarHideOffset);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionBarHideOffset", "()I"));
				} finally {
				}
			}
			[Register ("setActionBarHideOffset", "(I)V", "GetSetActionBarHideOffset_IHandler")]
			set {
				if (id_setActionBarHideOffset_I == IntPtr.Zero)
					id_setActionBarHideOffset_I = JNIEnv.GetMethodID (class_ref, "setActionBarHideOffset", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setActionBarHideOffset_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActionBarHideOffset", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for hasIcon; its Func returns bool to match the Z result in the ()Z signature.
		/// </summary>
		static Delegate cb_hasIcon;
		static Delegate GetHasIconHandler ()
		{
			// Builds the delegate only on the first call, so the same instance is returned to
			// every registration.
			if (cb_hasIcon == null)
				cb_hasIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasIcon);
			return cb_hasIcon;
		}

		/// <summary>
		/// Returns the managed HasIcon value, so a subclass that overrides HasIcon also answers
		/// Java code that calls hasIcon.
		/// </summary>
		static bool n_HasIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasIcon;
		}

		/// <summary>
		/// Cached ID for hasIcon with signature ()Z, filled lazily by the getter below.
		/// </summary>
		static IntPtr id_hasIcon;
		/// <summary>
		/// Asks the Java object whether it has an icon; CallBooleanMethod turns the Java boolean
		/// into a managed bool.
		/// </summary>
		public virtual unsafe bool HasIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='hasIcon' and count(parameter)=0]"
			[Register ("hasIcon", "()Z", "GetHasIconHandler")]
			get {
				if (id_hasIcon == IntPtr.Zero)
					id_hasIcon = JNIEnv.GetMethodID (class_ref, "hasIcon", "()Z");
				try {

					// Uses the same dispatch rule as ActionBarHideOffset: only an exact
					// ActionBarOverlayLayout takes the virtual path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasIcon);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasIcon", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for hasLogo, cached like the others so Java keeps calling one delegate
		/// instance.
		/// </summary>
		static Delegate cb_hasLogo;
		static Delegate GetHasLogoHandler ()
		{
			if (cb_hasLogo == null)
				cb_hasLogo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLogo);
			return cb_hasLogo;
		}

		/// <summary>
		/// Forwards Java's hasLogo call to the virtual HasLogo property of the managed peer.
		/// </summary>
		static bool n_HasLogo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLogo;
		}

		/// <summary>
		/// Cached ID for hasLogo, with the same ()Z signature as hasIcon but resolved under its own
		/// name.
		/// </summary>
		static IntPtr id_hasLogo;
		/// <summary>
		/// Reports whether the Java object has a logo; each read is a fresh JNI call, so assigning
		/// a logo in Java shows up on the next read.
		/// </summary>
		public virtual unsafe bool HasLogo {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='hasLogo' and count(parameter)=0]"
			[Register ("hasLogo", "()Z", "GetHasLogoHandler")]
			get {
				if (id_hasLogo == IntPtr.Zero)
					id_hasLogo = JNIEnv.GetMethodID (class_ref, "hasLogo", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasLogo);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLogo", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java getter isHideOnContentScrollEnabled; the managed property drops
		/// the is prefix from that name.
		/// </summary>
		static Delegate cb_isHideOnContentScrollEnabled;
		static Delegate GetIsHideOnContentScrollEnabledHandler ()
		{
			if (cb_isHideOnContentScrollEnabled == null)
				cb_isHideOnContentScrollEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHideOnContentScrollEnabled);
			return cb_isHideOnContentScrollEnabled;
		}

		/// <summary>
		/// Returns the managed property value to Java as its boolean result.
		/// </summary>
		static bool n_IsHideOnContentScrollEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideOnContentScrollEnabled;
		}

		static Delegate cb_setHideOnContentScrollEnabled_Z;
		static Delegate GetSetHideOnContentScrollEnabled_ZHandler ()
		{
			if (cb_setHideOnContentScrollEnabled_Z == null)
				cb_setHideOnContentScrollEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideOnContentScrollEnabled_Z);
			return cb_setHideOnContentScrollEnabled_Z;
		}

		static void n_SetHideOnContentScrollEnabled_Z (IntPtr jnienv, IntPtr native__this, bool hideOnContentScroll)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideOnContentScrollEnabled = hideOnContentScroll;
		}

		/// <summary>
		/// Cached ID for isHideOnContentScrollEnabled, ()Z.
		/// </summary>
		static IntPtr id_isHideOnContentScrollEnabled;
		static IntPtr id_setHideOnContentScrollEnabled_Z;
		/// <summary>
		/// Reads whether the Java object has hide-on-content-scroll turned on, through the same
		/// threshold dispatch as the other getters.
		/// </summary>
		public virtual unsafe bool HideOnContentScrollEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='isHideOnContentScrollEnabled' and count(parameter)=0]"
			[Register ("isHideOnContentScrollEnabled", "()Z", "GetIsHideOnContentScrollEnabledHandler")]
			get {
				if (id_isHideOnContentScrollEnabled == IntPtr.Zero)
					id_isHideOnContentScrollEnabled = JNIEnv.GetMethodID (class_ref, "isHideOnContentScrollEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isHideOnContentScrollEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHideOnContentScrollEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setHideOnContentScrollEnabled", "(Z)V", "GetSetHideOnContentScrollEnabled_ZHandler")]
			set {
				if (id_setHideOnContentScrollEnabled_Z == IntPtr.Zero)
					id_setHideOnContentScrollEnabled_Z = JNIEnv.GetMethodID (class_ref, "setHideOnContentScrollEnabled", "(Z)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHideOnContentScrollEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHideOnContentScrollEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for isInOverlayMode, built once by the handler below.
		/// </summary>
		static Delegate cb_isInOverlayMode;
		static Delegate GetIsInOverlayModeHandler ()
		{
			if (cb_isInOverlayMode == null)
				cb_isInOverlayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInOverlayMode);
			return cb_isInOverlayMode;
		}

		/// <summary>
		/// Gives Java the managed IsInOverlayMode value, so an override decides what Java code
		/// sees.
		/// </summary>
		static bool n_IsInOverlayMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInOverlayMode;
		}

		/// <summary>
		/// Cached ID for isInOverlayMode, ()Z.
		/// </summary>
		static IntPtr id_isInOverlayMode;
		/// <summary>
		/// Asks the Java object whether it is in overlay mode; the answer is not cached, so each
		/// read is a JNI round trip.
		/// </summary>
		public virtual unsafe bool IsInOverlayMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='isInOverlayMode' and count(parameter)=0]"
			[Register ("isInOverlayMode", "()Z", "GetIsInOverlayModeHandler")]
			get {
				if (id_isInOverlayMode == IntPtr.Zero)
					id_isInOverlayMode = JNIEnv.GetMethodID (class_ref, "isInOverlayMode", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isInOverlayMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInOverlayMode", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for isOverflowMenuShowPending.
		/// </summary>
		static Delegate cb_isOverflowMenuShowPending;
		static Delegate GetIsOverflowMenuShowPendingHandler ()
		{
			if (cb_isOverflowMenuShowPending == null)
				cb_isOverflowMenuShowPending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOverflowMenuShowPending);
			return cb_isOverflowMenuShowPending;
		}

		/// <summary>
		/// Forwards Java's query to the virtual managed property and returns its bool.
		/// </summary>
		static bool n_IsOverflowMenuShowPending (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOverflowMenuShowPending;
		}

		static IntPtr id_isOverflowMenuShowPending;
		/// <summary>
		/// Reports whether a show of the overflow menu is pending, which is distinct from
		/// IsOverflowMenuShowing below; the two map to separate Java methods.
		/// </summary>
		public virtual unsafe bool IsOverflowMenuShowPending {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='isOverflowMenuShowPending' and count(parameter)=0]"
			[Register ("isOverflowMenuShowPending", "()Z", "GetIsOverflowMenuShowPendingHandler")]
			get {
				if (id_isOverflowMenuShowPending == IntPtr.Zero)
					id_isOverflowMenuShowPending = JNIEnv.GetMethodID (class_ref, "isOverflowMenuShowPending", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isOverflowMenuShowPending);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOverflowMenuShowPending", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for isOverflowMenuShowing.
		/// </summary>
		static Delegate cb_isOverflowMenuShowing;
		static Delegate GetIsOverflowMenuShowingHandler ()
		{
			if (cb_isOverflowMenuShowing == null)
				cb_isOverflowMenuShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOverflowMenuShowing);
			return cb_isOverflowMenuShowing;
		}

		/// <summary>
		/// Returns the managed IsOverflowMenuShowing value to Java.
		/// </summary>
		static bool n_IsOverflowMenuShowing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOverflowMenuShowing;
		}

		static IntPtr id_isOverflowMenuShowing;
		/// <summary>
		/// Asks Java whether the overflow menu is showing now; both this and the pending flag can
		/// be read separately.
		/// </summary>
		public virtual unsafe bool IsOverflowMenuShowing {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='isOverflowMenuShowing' and count(parameter)=0]"
			[Register ("isOverflowMenuShowing", "()Z", "GetIsOverflowMenuShowingHandler")]
			get {
				if (id_isOverflowMenuShowing == IntPtr.Zero)
					id_isOverflowMenuShowing = JNIEnv.GetMethodID (class_ref, "isOverflowMenuShowing", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isOverflowMenuShowing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOverflowMenuShowing", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getNestedScrollAxes, which Java calls as part of its nested scrolling
		/// parent contract.
		/// </summary>
		static Delegate cb_getNestedScrollAxes;
		static Delegate GetGetNestedScrollAxesHandler ()
		{
			if (cb_getNestedScrollAxes == null)
				cb_getNestedScrollAxes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNestedScrollAxes);
			return cb_getNestedScrollAxes;
		}

		/// <summary>
		/// Returns the managed axes value as a plain int without conversion.
		/// </summary>
		static int n_GetNestedScrollAxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NestedScrollAxes;
		}

		static IntPtr id_getNestedScrollAxes;
		/// <summary>
		/// An axis bit set as used by the support library's ViewCompat, where horizontal is 1 and
		/// vertical is 2, so a result of 3 means nested scrolling on both axes and 0 means none.
		/// </summary>
		public virtual unsafe int NestedScrollAxes {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='getNestedScrollAxes' and count(parameter)=0]"
			[Register ("getNestedScrollAxes", "()I", "GetGetNestedScrollAxesHandler")]
			get {
				if (id_getNestedScrollAxes == IntPtr.Zero)
					id_getNestedScrollAxes = JNIEnv.GetMethodID (class_ref, "getNestedScrollAxes", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNestedScrollAxes);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNestedScrollAxes", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getTitle; it returns IntPtr because a CharSequence crosses JNI as an object
		/// reference and not as a managed string.
		/// </summary>
		static Delegate cb_getTitle;
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Hands Java the managed title as a JNI reference.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the managed ICharSequence, and that
			// reference is returned to the calling Java frame.
			return CharSequence.ToLocalJniHandle (__this.TitleFormatted);
		}

		/// <summary>
		/// Cached ID for getTitle with signature ()Ljava/lang/CharSequence;.
		/// </summary>
		static IntPtr id_getTitle;
		/// <summary>
		/// Returns the title as a Java CharSequence, which keeps any text styling that a plain
		/// string would drop.
		/// </summary>
		public virtual unsafe Java.Lang.ICharSequence TitleFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/CharSequence;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/CharSequence;");
				try {

					// TransferLocalRef lets the returned wrapper own the local reference from
					// CallObjectMethod and release it, so repeated reads do not fill the local
					// reference table.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Plain string view of TitleFormatted for callers who do not need styled text.
		/// </summary>
		public string Title {
			// Reads TitleFormatted twice when the title is not null, so one Title read makes two
			// getTitle calls into Java; a null title yields null instead of throwing.
			get { return TitleFormatted == null ? null : TitleFormatted.ToString (); }
		}

		/// <summary>
		/// Delegate for canShowOverflowMenu.
		/// </summary>
		static Delegate cb_canShowOverflowMenu;
		static Delegate GetCanShowOverflowMenuHandler ()
		{
			if (cb_canShowOverflowMenu == null)
				cb_canShowOverflowMenu = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanShowOverflowMenu);
			return cb_canShowOverflowMenu;
		}

		/// <summary>
		/// Calls the managed method so an override decides what Java sees.
		/// </summary>
		static bool n_CanShowOverflowMenu (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanShowOverflowMenu ();
		}

		/// <summary>
		/// Cached ID for canShowOverflowMenu, ()Z.
		/// </summary>
		static IntPtr id_canShowOverflowMenu;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='canShowOverflowMenu' and count(parameter)=0]"
		[Register ("canShowOverflowMenu", "()Z", "GetCanShowOverflowMenuHandler")]
		public virtual unsafe bool CanShowOverflowMenu ()
		{
			// Same lazy lookup as the properties: the first call pays for GetMethodID and later
			// calls reuse the ID.
			if (id_canShowOverflowMenu == IntPtr.Zero)
				id_canShowOverflowMenu = JNIEnv.GetMethodID (class_ref, "canShowOverflowMenu", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canShowOverflowMenu);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShowOverflowMenu", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for dismissPopups; the Action type has no result, matching the V in ()V.
		/// </summary>
		static Delegate cb_dismissPopups;
		static Delegate GetDismissPopupsHandler ()
		{
			if (cb_dismissPopups == null)
				cb_dismissPopups = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissPopups);
			return cb_dismissPopups;
		}

		/// <summary>
		/// Forwards Java's dismissPopups call to the virtual managed method.
		/// </summary>
		static void n_DismissPopups (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissPopups ();
		}

		/// <summary>
		/// Cached ID for dismissPopups, ()V.
		/// </summary>
		static IntPtr id_dismissPopups;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='dismissPopups' and count(parameter)=0]"
		[Register ("dismissPopups", "()V", "GetDismissPopupsHandler")]
		public virtual unsafe void DismissPopups ()
		{
			if (id_dismissPopups == IntPtr.Zero)
				id_dismissPopups = JNIEnv.GetMethodID (class_ref, "dismissPopups", "()V");
			try {

				// CallVoidMethod returns nothing, so the method has no result to pass back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dismissPopups);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissPopups", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for hideOverflowMenu, which returns bool unlike dismissPopups.
		/// </summary>
		static Delegate cb_hideOverflowMenu;
		static Delegate GetHideOverflowMenuHandler ()
		{
			if (cb_hideOverflowMenu == null)
				cb_hideOverflowMenu = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HideOverflowMenu);
			return cb_hideOverflowMenu;
		}

		/// <summary>
		/// Passes the managed method's bool back to Java.
		/// </summary>
		static bool n_HideOverflowMenu (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideOverflowMenu ();
		}

		static IntPtr id_hideOverflowMenu;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='hideOverflowMenu' and count(parameter)=0]"
		[Register ("hideOverflowMenu", "()Z", "GetHideOverflowMenuHandler")]
		public virtual unsafe bool HideOverflowMenu ()
		{
			if (id_hideOverflowMenu == IntPtr.Zero)
				id_hideOverflowMenu = JNIEnv.GetMethodID (class_ref, "hideOverflowMenu", "()Z");
			try {

				// Returns whatever bool Java's hideOverflowMenu gives, without checking or
				// changing it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hideOverflowMenu);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideOverflowMenu", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for initFeature, taking one int window feature.
		/// </summary>
		static Delegate cb_initFeature_I;
		static Delegate GetInitFeature_IHandler ()
		{
			if (cb_initFeature_I == null)
				cb_initFeature_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InitFeature_I);
			return cb_initFeature_I;
		}

		/// <summary>
		/// Passes the window feature int through unchanged to the managed InitFeature.
		/// </summary>
		static void n_InitFeature_I (IntPtr jnienv, IntPtr native__this, int windowFeature)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitFeature (windowFeature);
		}

		static IntPtr id_initFeature_I;
		[Register ("initFeature", "(I)V", "GetInitFeature_IHandler")]
		public virtual unsafe void InitFeature (int windowFeature)
		{
			if (id_initFeature_I == IntPtr.Zero)
				id_initFeature_I = JNIEnv.GetMethodID (class_ref, "initFeature", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_initFeature_I, new JValue (windowFeature));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initFeature", "(I)V"), new JValue (windowFeature));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onLayout with the (ZIIII)V shape: one boolean and four ints.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Keeps Java's argument order of changed, left, top, right, bottom, so the managed
		/// override receives the same bounds Java computed for this layout pass.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int left, int top, int right, int bottom)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (changed, left, top, right, bottom);
		}

		static IntPtr id_onLayout_ZIIII;
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLayout_ZIIII, new JValue (changed), new JValue (left), new JValue (top), new JValue (right), new JValue (bottom));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), new JValue (changed), new JValue (left), new JValue (top), new JValue (right), new JValue (bottom));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onNestedFling; the Func has a bool result for the handled flag that goes
		/// back to Java.
		/// </summary>
		static Delegate cb_onNestedFling_Landroid_view_View_FFZ;
		static Delegate GetOnNestedFling_Landroid_view_View_FFZHandler ()
		{
			if (cb_onNestedFling_Landroid_view_View_FFZ == null)
				cb_onNestedFling_Landroid_view_View_FFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool, bool>) n_OnNestedFling_Landroid_view_View_FFZ);
			return cb_onNestedFling_Landroid_view_View_FFZ;
		}

		/// <summary>
		/// Java calls this when a nested child flings: velocityX and velocityY pass through as
		/// floats, consumed says whether the child already used the fling, and the return value
		/// tells Java whether this parent handled it.
		/// </summary>
		static bool n_OnNestedFling_Landroid_view_View_FFZ (IntPtr jnienv, IntPtr native__this, IntPtr native_target, float velocityX, float velocityY, bool consumed)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The target view is wrapped with DoNotTransfer, since its reference is owned by the
			// Java caller just like native__this.
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			return __this.OnNestedFling (target, velocityX, velocityY, consumed);
		}

		static IntPtr id_onNestedFling_Landroid_view_View_FFZ;
		[Register ("onNestedFling", "(Landroid/view/View;FFZ)Z", "GetOnNestedFling_Landroid_view_View_FFZHandler")]
		public virtual unsafe bool OnNestedFling (global::Android.Views.View target, float velocityX, float velocityY, bool consumed)
		{
			if (id_onNestedFling_Landroid_view_View_FFZ == IntPtr.Zero)
				id_onNestedFling_Landroid_view_View_FFZ = JNIEnv.GetMethodID (class_ref, "onNestedFling", "(Landroid/view/View;FFZ)Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onNestedFling_Landroid_view_View_FFZ, new JValue (target), new JValue (velocityX), new JValue (velocityY), new JValue (consumed));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNestedFling", "(Landroid/view/View;FFZ)Z"), new JValue (target), new JValue (velocityX), new JValue (velocityY), new JValue (consumed));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onNestedPreFling, which lacks the consumed flag that onNestedFling has.
		/// </summary>
		static Delegate cb_onNestedPreFling_Landroid_view_View_FF;
		static Delegate GetOnNestedPreFling_Landroid_view_View_FFHandler ()
		{
			if (cb_onNestedPreFling_Landroid_view_View_FF == null)
				cb_onNestedPreFling_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnNestedPreFling_Landroid_view_View_FF);
			return cb_onNestedPreFling_Landroid_view_View_FF;
		}

		/// <summary>
		/// Gives the managed override a chance to claim a fling before the child acts on it;
		/// returning true tells Java the parent took it.
		/// </summary>
		static bool n_OnNestedPreFling_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_target, float velocityX, float velocityY)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			return __this.OnNestedPreFling (target, velocityX, velocityY);
		}

		static IntPtr id_onNestedPreFling_Landroid_view_View_FF;
		[Register ("onNestedPreFling", "(Landroid/view/View;FF)Z", "GetOnNestedPreFling_Landroid_view_View_FFHandler")]
		public virtual unsafe bool OnNestedPreFling (global::Android.Views.View target, float velocityX, float velocityY)
		{
			if (id_onNestedPreFling_Landroid_view_View_FF == IntPtr.Zero)
				id_onNestedPreFling_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "onNestedPreFling", "(Landroid/view/View;FF)Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onNestedPreFling_Landroid_view_View_FF, new JValue (target), new JValue (velocityX), new JValue (velocityY));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNestedPreFling", "(Landroid/view/View;FF)Z"), new JValue (target), new JValue (velocityX), new JValue (velocityY));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onNestedPreScroll, whose last parameter is a Java int array that crosses as
		/// an IntPtr.
		/// </summary>
		static Delegate cb_onNestedPreScroll_Landroid_view_View_IIarrayI;
		static Delegate GetOnNestedPreScroll_Landroid_view_View_IIarrayIHandler ()
		{
			if (cb_onNestedPreScroll_Landroid_view_View_IIarrayI == null)
				cb_onNestedPreScroll_Landroid_view_View_IIarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnNestedPreScroll_Landroid_view_View_IIarrayI);
			return cb_onNestedPreScroll_Landroid_view_View_IIarrayI;
		}

		/// <summary>
		/// Java passes a two-element consumed array for the parent to fill in before the child
		/// scrolls.
		/// </summary>
		static void n_OnNestedPreScroll_Landroid_view_View_IIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int dx, int dy, IntPtr native_consumed)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[] into a new managed array, so writes made by the
			// managed override are not seen by Java yet.
			int[] consumed = (int[]) JNIEnv.GetArray (native_consumed, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override records how much of dx and dy it used in the consumed array.
			__this.OnNestedPreScroll (target, dx, dy, consumed);
			// Copies the managed array back into the Java array so Java sees what was consumed;
			// for example, with consumed at {0, 0} and dy of 12, an override that takes all of dy
			// leaves {0, 12} in Java. The null check skips the copy when there is no array to
			// fill.
			if (consumed != null)
				JNIEnv.CopyArray (consumed, native_consumed);
		}

		static IntPtr id_onNestedPreScroll_Landroid_view_View_IIarrayI;
		[Register ("onNestedPreScroll", "(Landroid/view/View;II[I)V", "GetOnNestedPreScroll_Landroid_view_View_IIarrayIHandler")]
		public virtual unsafe void OnNestedPreScroll (global::Android.Views.View target, int dx, int dy, int[] consumed)
		{
			if (id_onNestedPreScroll_Landroid_view_View_IIarrayI == IntPtr.Zero)
				id_onNestedPreScroll_Landroid_view_View_IIarrayI = JNIEnv.GetMethodID (class_ref, "onNestedPreScroll", "(Landroid/view/View;II[I)V");
			IntPtr native_consumed = JNIEnv.NewArray (consumed);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onNestedPreScroll_Landroid_view_View_IIarrayI, new JValue (target), new JValue (dx), new JValue (dy), new JValue (native_consumed));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNestedPreScroll", "(Landroid/view/View;II[I)V"), new JValue (target), new JValue (dx), new JValue (dy), new JValue (native_consumed));
			} finally {
				if (consumed != null) {
					JNIEnv.CopyArray (native_consumed, consumed);
					JNIEnv.DeleteLocalRef (native_consumed);
				}
			}
		}

		/// <summary>
		/// Delegate for onNestedScroll with four int arguments after the target view.
		/// </summary>
		static Delegate cb_onNestedScroll_Landroid_view_View_IIII;
		static Delegate GetOnNestedScroll_Landroid_view_View_IIIIHandler ()
		{
			if (cb_onNestedScroll_Landroid_view_View_IIII == null)
				cb_onNestedScroll_Landroid_view_View_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnNestedScroll_Landroid_view_View_IIII);
			return cb_onNestedScroll_Landroid_view_View_IIII;
		}

		/// <summary>
		/// Receives how far the child scrolled and how far it could not; for example, if a 50 pixel
		/// drag moved the child 30, dyConsumed is 30 and dyUnconsumed is 20, and the override can
		/// use the 20.
		/// </summary>
		static void n_OnNestedScroll_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.OnNestedScroll (target, dxConsumed, dyConsumed, dxUnconsumed, dyUnconsumed);
		}

		static IntPtr id_onNestedScroll_Landroid_view_View_IIII;
		[Register ("onNestedScroll", "(Landroid/view/View;IIII)V", "GetOnNestedScroll_Landroid_view_View_IIIIHandler")]
		public virtual unsafe void OnNestedScroll (global::Android.Views.View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed)
		{
			if (id_onNestedScroll_Landroid_view_View_IIII == IntPtr.Zero)
				id_onNestedScroll_Landroid_view_View_IIII = JNIEnv.GetMethodID (class_ref, "onNestedScroll", "(Landroid/view/View;IIII)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onNestedScroll_Landroid_view_View_IIII, new JValue (target), new JValue (dxConsumed), new JValue (dyConsumed), new JValue (dxUnconsumed), new JValue (dyUnconsumed));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNestedScroll", "(Landroid/view/View;IIII)V"), new JValue (target), new JValue (dxConsumed), new JValue (dyConsumed), new JValue (dxUnconsumed), new JValue (dyUnconsumed));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onNestedScrollAccepted, taking two views and an axes int.
		/// </summary>
		static Delegate cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I;
		static Delegate GetOnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_IHandler ()
		{
			if (cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I == null)
				cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I);
			return cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I;
		}

		/// <summary>
		/// Java calls this after a nested scroll has been accepted; child is the direct child on
		/// the path to target, and target is the view that started the scroll.
		/// </summary>
		static void n_OnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_child, IntPtr native_target, int axes)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.OnNestedScrollAccepted (child, target, axes);
		}

		static IntPtr id_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I;
		[Register ("onNestedScrollAccepted", "(Landroid/view/View;Landroid/view/View;I)V", "GetOnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_IHandler")]
		public virtual unsafe void OnNestedScrollAccepted (global::Android.Views.View child, global::Android.Views.View target, int axes)
		{
			if (id_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I == IntPtr.Zero)
				id_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onNestedScrollAccepted", "(Landroid/view/View;Landroid/view/View;I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_I, new JValue (child), new JValue (target), new JValue (axes));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNestedScrollAccepted", "(Landroid/view/View;Landroid/view/View;I)V"), new JValue (child), new JValue (target), new JValue (axes));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onStartNestedScroll.
		/// </summary>
		static Delegate cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I;
		static Delegate GetOnStartNestedScroll_Landroid_view_View_Landroid_view_View_IHandler ()
		{
			if (cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I == null)
				cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OnStartNestedScroll_Landroid_view_View_Landroid_view_View_I);
			return cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I;
		}

		/// <summary>
		/// Java asks here whether this parent joins a nested scroll started by target for the given
		/// axes.
		/// </summary>
		static bool n_OnStartNestedScroll_Landroid_view_View_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_child, IntPtr native_target, int axes)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			// The managed answer goes back to Java as is: true takes part in the scroll sequence
			// and false declines it.
			return __this.OnStartNestedScroll (child, target, axes);
		}

		static IntPtr id_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I;
		[Register ("onStartNestedScroll", "(Landroid/view/View;Landroid/view/View;I)Z", "GetOnStartNestedScroll_Landroid_view_View_Landroid_view_View_IHandler")]
		public virtual unsafe bool OnStartNestedScroll (global::Android.Views.View child, global::Android.Views.View target, int axes)
		{
			if (id_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I == IntPtr.Zero)
				id_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onStartNestedScroll", "(Landroid/view/View;Landroid/view/View;I)Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onStartNestedScroll_Landroid_view_View_Landroid_view_View_I, new JValue (child), new JValue (target), new JValue (axes));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartNestedScroll", "(Landroid/view/View;Landroid/view/View;I)Z"), new JValue (child), new JValue (target), new JValue (axes));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onStopNestedScroll, which closes a sequence opened by onStartNestedScroll.
		/// </summary>
		static Delegate cb_onStopNestedScroll_Landroid_view_View_;
		static Delegate GetOnStopNestedScroll_Landroid_view_View_Handler ()
		{
			if (cb_onStopNestedScroll_Landroid_view_View_ == null)
				cb_onStopNestedScroll_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStopNestedScroll_Landroid_view_View_);
			return cb_onStopNestedScroll_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the target view and passes it to the managed override when the nested scroll ends.
		/// </summary>
		static void n_OnStopNestedScroll_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.OnStopNestedScroll (target);
		}

		static IntPtr id_onStopNestedScroll_Landroid_view_View_;
		[Register ("onStopNestedScroll", "(Landroid/view/View;)V", "GetOnStopNestedScroll_Landroid_view_View_Handler")]
		public virtual unsafe void OnStopNestedScroll (global::Android.Views.View target)
		{
			if (id_onStopNestedScroll_Landroid_view_View_ == IntPtr.Zero)
				id_onStopNestedScroll_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onStopNestedScroll", "(Landroid/view/View;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStopNestedScroll_Landroid_view_View_, new JValue (target));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStopNestedScroll", "(Landroid/view/View;)V"), new JValue (target));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onWindowSystemUiVisibilityChanged.
		/// </summary>
		static Delegate cb_onWindowSystemUiVisibilityChanged_I;
		static Delegate GetOnWindowSystemUiVisibilityChanged_IHandler ()
		{
			if (cb_onWindowSystemUiVisibilityChanged_I == null)
				cb_onWindowSystemUiVisibilityChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnWindowSystemUiVisibilityChanged_I);
			return cb_onWindowSystemUiVisibilityChanged_I;
		}

		/// <summary>
		/// Passes the window's system UI visibility flags through unchanged as an int.
		/// </summary>
		static void n_OnWindowSystemUiVisibilityChanged_I (IntPtr jnienv, IntPtr native__this, int visible)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWindowSystemUiVisibilityChanged (visible);
		}

		static IntPtr id_onWindowSystemUiVisibilityChanged_I;
		[Register ("onWindowSystemUiVisibilityChanged", "(I)V", "GetOnWindowSystemUiVisibilityChanged_IHandler")]
		public virtual unsafe void OnWindowSystemUiVisibilityChanged (int visible)
		{
			if (id_onWindowSystemUiVisibilityChanged_I == IntPtr.Zero)
				id_onWindowSystemUiVisibilityChanged_I = JNIEnv.GetMethodID (class_ref, "onWindowSystemUiVisibilityChanged", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onWindowSystemUiVisibilityChanged_I, new JValue (visible));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowSystemUiVisibilityChanged", "(I)V"), new JValue (visible));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for restoreToolbarHierarchyState.
		/// </summary>
		static Delegate cb_restoreToolbarHierarchyState_Landroid_util_SparseArray_;
		static Delegate GetRestoreToolbarHierarchyState_Landroid_util_SparseArray_Handler ()
		{
			if (cb_restoreToolbarHierarchyState_Landroid_util_SparseArray_ == null)
				cb_restoreToolbarHierarchyState_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreToolbarHierarchyState_Landroid_util_SparseArray_);
			return cb_restoreToolbarHierarchyState_Landroid_util_SparseArray_;
		}

		static void n_RestoreToolbarHierarchyState_Landroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbarStates)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java SparseArray handle itself rather than converting its contents, so the
			// override reads the states Java passed in.
			var toolbarStates = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_toolbarStates, JniHandleOwnership.DoNotTransfer);
			__this.RestoreToolbarHierarchyState (toolbarStates);
		}

		static IntPtr id_restoreToolbarHierarchyState_Landroid_util_SparseArray_;
		[Register ("restoreToolbarHierarchyState", "(Landroid/util/SparseArray;)V", "GetRestoreToolbarHierarchyState_Landroid_util_SparseArray_Handler")]
		public virtual unsafe void RestoreToolbarHierarchyState (global::Android.Util.SparseArray toolbarStates)
		{
			if (id_restoreToolbarHierarchyState_Landroid_util_SparseArray_ == IntPtr.Zero)
				id_restoreToolbarHierarchyState_Landroid_util_SparseArray_ = JNIEnv.GetMethodID (class_ref, "restoreToolbarHierarchyState", "(Landroid/util/SparseArray;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_restoreToolbarHierarchyState_Landroid_util_SparseArray_, new JValue (toolbarStates));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreToolbarHierarchyState", "(Landroid/util/SparseArray;)V"), new JValue (toolbarStates));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for saveToolbarHierarchyState, the counterpart of the restore call above.
		/// </summary>
		static Delegate cb_saveToolbarHierarchyState_Landroid_util_SparseArray_;
		static Delegate GetSaveToolbarHierarchyState_Landroid_util_SparseArray_Handler ()
		{
			if (cb_saveToolbarHierarchyState_Landroid_util_SparseArray_ == null)
				cb_saveToolbarHierarchyState_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveToolbarHierarchyState_Landroid_util_SparseArray_);
			return cb_saveToolbarHierarchyState_Landroid_util_SparseArray_;
		}

		/// <summary>
		/// The override receives a wrapper around the caller's SparseArray, so states it stores go
		/// into the array Java passed in, with no copy back needed.
		/// </summary>
		static void n_SaveToolbarHierarchyState_Landroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbarStates)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var toolbarStates = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_toolbarStates, JniHandleOwnership.DoNotTransfer);
			__this.SaveToolbarHierarchyState (toolbarStates);
		}

		static IntPtr id_saveToolbarHierarchyState_Landroid_util_SparseArray_;
		[Register ("saveToolbarHierarchyState", "(Landroid/util/SparseArray;)V", "GetSaveToolbarHierarchyState_Landroid_util_SparseArray_Handler")]
		public virtual unsafe void SaveToolbarHierarchyState (global::Android.Util.SparseArray toolbarStates)
		{
			if (id_saveToolbarHierarchyState_Landroid_util_SparseArray_ == IntPtr.Zero)
				id_saveToolbarHierarchyState_Landroid_util_SparseArray_ = JNIEnv.GetMethodID (class_ref, "saveToolbarHierarchyState", "(Landroid/util/SparseArray;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveToolbarHierarchyState_Landroid_util_SparseArray_, new JValue (toolbarStates));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToolbarHierarchyState", "(Landroid/util/SparseArray;)V"), new JValue (toolbarStates));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setActionBarVisibilityCallback.
		/// </summary>
		static Delegate cb_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_;
		static Delegate GetSetActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_Handler ()
		{
			if (cb_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_ == null)
				cb_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_);
			return cb_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_;
		}

		/// <summary>
		/// Java hands over a callback object to forward to the managed
		/// SetActionBarVisibilityCallback.
		/// </summary>
		static void n_SetActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolving through the interface type returns the managed implementation when the
			// Java object is a managed peer, or otherwise an IActionBarVisibilityCallbackInvoker
			// that calls back into Java.
			var cb = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Internal.Widget.ActionBarOverlayLayout.IActionBarVisibilityCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetActionBarVisibilityCallback (cb);
		}

		static IntPtr id_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_;
		[Register ("setActionBarVisibilityCallback", "(Landroid/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback;)V", "GetSetActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_Handler")]
		public virtual unsafe void SetActionBarVisibilityCallback (global::Android.Support.V7.Internal.Widget.ActionBarOverlayLayout.IActionBarVisibilityCallback cb)
		{
			if (id_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_ == IntPtr.Zero)
				id_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_ = JNIEnv.GetMethodID (class_ref, "setActionBarVisibilityCallback", "(Landroid/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setActionBarVisibilityCallback_Landroid_support_v7_internal_widget_ActionBarOverlayLayout_ActionBarVisibilityCallback_, new JValue (cb));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActionBarVisibilityCallback", "(Landroid/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback;)V"), new JValue (cb));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setHasNonEmbeddedTabs.
		/// </summary>
		static Delegate cb_setHasNonEmbeddedTabs_Z;
		static Delegate GetSetHasNonEmbeddedTabs_ZHandler ()
		{
			if (cb_setHasNonEmbeddedTabs_Z == null)
				cb_setHasNonEmbeddedTabs_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasNonEmbeddedTabs_Z);
			return cb_setHasNonEmbeddedTabs_Z;
		}

		/// <summary>
		/// Forwards the boolean unchanged to the managed SetHasNonEmbeddedTabs.
		/// </summary>
		static void n_SetHasNonEmbeddedTabs_Z (IntPtr jnienv, IntPtr native__this, bool hasNonEmbeddedTabs)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHasNonEmbeddedTabs (hasNonEmbeddedTabs);
		}

		static IntPtr id_setHasNonEmbeddedTabs_Z;
		[Register ("setHasNonEmbeddedTabs", "(Z)V", "GetSetHasNonEmbeddedTabs_ZHandler")]
		public virtual unsafe void SetHasNonEmbeddedTabs (bool hasNonEmbeddedTabs)
		{
			if (id_setHasNonEmbeddedTabs_Z == IntPtr.Zero)
				id_setHasNonEmbeddedTabs_Z = JNIEnv.GetMethodID (class_ref, "setHasNonEmbeddedTabs", "(Z)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHasNonEmbeddedTabs_Z, new JValue (hasNonEmbeddedTabs));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasNonEmbeddedTabs", "(Z)V"), new JValue (hasNonEmbeddedTabs));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Drawable overload of setIcon; the int overload below has its own
		/// delegate because the two differ in JNI signature.
		/// </summary>
		static Delegate cb_setIcon_Landroid_graphics_drawable_Drawable_;
		static Delegate GetSetIcon_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setIcon_Landroid_graphics_drawable_Drawable_ == null)
				cb_setIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIcon_Landroid_graphics_drawable_Drawable_);
			return cb_setIcon_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the Java Drawable and passes it to the managed SetIcon overload that takes a
		/// Drawable.
		/// </summary>
		static void n_SetIcon_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_icon, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (icon);
		}

		static IntPtr id_setIcon_Landroid_graphics_drawable_Drawable_;
		[Register ("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIcon_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetIcon (global::Android.Graphics.Drawables.Drawable icon)
		{
			if (id_setIcon_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setIcon_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Landroid/graphics/drawable/Drawable;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIcon_Landroid_graphics_drawable_Drawable_, new JValue (icon));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIcon", "(Landroid/graphics/drawable/Drawable;)V"), new JValue (icon));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the resource-id overload of setIcon, (I)V.
		/// </summary>
		static Delegate cb_setIcon_I;
		static Delegate GetSetIcon_IHandler ()
		{
			if (cb_setIcon_I == null)
				cb_setIcon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIcon_I);
			return cb_setIcon_I;
		}

		/// <summary>
		/// The resource id passes through as an int, and overload resolution picks SetIcon(int).
		/// </summary>
		static void n_SetIcon_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (resId);
		}

		static IntPtr id_setIcon_I;
		[Register ("setIcon", "(I)V", "GetSetIcon_IHandler")]
		public virtual unsafe void SetIcon (int resId)
		{
			if (id_setIcon_I == IntPtr.Zero)
				id_setIcon_I = JNIEnv.GetMethodID (class_ref, "setIcon", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIcon_I, new JValue (resId));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIcon", "(I)V"), new JValue (resId));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setLogo with a resource id.
		/// </summary>
		static Delegate cb_setLogo_I;
		static Delegate GetSetLogo_IHandler ()
		{
			if (cb_setLogo_I == null)
				cb_setLogo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogo_I);
			return cb_setLogo_I;
		}

		/// <summary>
		/// Forwards the logo resource id to the managed SetLogo.
		/// </summary>
		static void n_SetLogo_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLogo (resId);
		}

		static IntPtr id_setLogo_I;
		[Register ("setLogo", "(I)V", "GetSetLogo_IHandler")]
		public virtual unsafe void SetLogo (int resId)
		{
			if (id_setLogo_I == IntPtr.Zero)
				id_setLogo_I = JNIEnv.GetMethodID (class_ref, "setLogo", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLogo_I, new JValue (resId));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogo", "(I)V"), new JValue (resId));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setMenuPrepared.
		/// </summary>
		static Delegate cb_setMenuPrepared;
		static Delegate GetSetMenuPreparedHandler ()
		{
			if (cb_setMenuPrepared == null)
				cb_setMenuPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetMenuPrepared);
			return cb_setMenuPrepared;
		}

		/// <summary>
		/// Calls the virtual SetMenuPrepared on the managed peer.
		/// </summary>
		static void n_SetMenuPrepared (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMenuPrepared ();
		}

		/// <summary>
		/// Cached ID for setMenuPrepared, ()V.
		/// </summary>
		static IntPtr id_setMenuPrepared;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='setMenuPrepared' and count(parameter)=0]"
		[Register ("setMenuPrepared", "()V", "GetSetMenuPreparedHandler")]
		public virtual unsafe void SetMenuPrepared ()
		{
			// Looked up on the first call and kept in the static field for every later instance.
			if (id_setMenuPrepared == IntPtr.Zero)
				id_setMenuPrepared = JNIEnv.GetMethodID (class_ref, "setMenuPrepared", "()V");
			try {

				// Same threshold rule as above: a managed subclass reaches the Java implementation
				// through the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMenuPrepared);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMenuPrepared", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setOverlayMode.
		/// </summary>
		static Delegate cb_setOverlayMode_Z;
		static Delegate GetSetOverlayMode_ZHandler ()
		{
			if (cb_setOverlayMode_Z == null)
				cb_setOverlayMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOverlayMode_Z);
			return cb_setOverlayMode_Z;
		}

		/// <summary>
		/// Passes the overlay flag through to the managed SetOverlayMode.
		/// </summary>
		static void n_SetOverlayMode_Z (IntPtr jnienv, IntPtr native__this, bool overlayMode)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlayMode (overlayMode);
		}

		static IntPtr id_setOverlayMode_Z;
		[Register ("setOverlayMode", "(Z)V", "GetSetOverlayMode_ZHandler")]
		public virtual unsafe void SetOverlayMode (bool overlayMode)
		{
			if (id_setOverlayMode_Z == IntPtr.Zero)
				id_setOverlayMode_Z = JNIEnv.GetMethodID (class_ref, "setOverlayMode", "(Z)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOverlayMode_Z, new JValue (overlayMode));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverlayMode", "(Z)V"), new JValue (overlayMode));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setShowingForActionMode.
		/// </summary>
		static Delegate cb_setShowingForActionMode_Z;
		static Delegate GetSetShowingForActionMode_ZHandler ()
		{
			if (cb_setShowingForActionMode_Z == null)
				cb_setShowingForActionMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowingForActionMode_Z);
			return cb_setShowingForActionMode_Z;
		}

		/// <summary>
		/// Forwards the showing flag to the managed SetShowingForActionMode.
		/// </summary>
		static void n_SetShowingForActionMode_Z (IntPtr jnienv, IntPtr native__this, bool showing)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowingForActionMode (showing);
		}

		static IntPtr id_setShowingForActionMode_Z;
		[Register ("setShowingForActionMode", "(Z)V", "GetSetShowingForActionMode_ZHandler")]
		public virtual unsafe void SetShowingForActionMode (bool showing)
		{
			if (id_setShowingForActionMode_Z == IntPtr.Zero)
				id_setShowingForActionMode_Z = JNIEnv.GetMethodID (class_ref, "setShowingForActionMode", "(Z)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShowingForActionMode_Z, new JValue (showing));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowingForActionMode", "(Z)V"), new JValue (showing));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setUiOptions.
		/// </summary>
		static Delegate cb_setUiOptions_I;
		static Delegate GetSetUiOptions_IHandler ()
		{
			if (cb_setUiOptions_I == null)
				cb_setUiOptions_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUiOptions_I);
			return cb_setUiOptions_I;
		}

		/// <summary>
		/// UI options arrive as one int of flags and pass through unchanged.
		/// </summary>
		static void n_SetUiOptions_I (IntPtr jnienv, IntPtr native__this, int uiOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUiOptions (uiOptions);
		}

		static IntPtr id_setUiOptions_I;
		[Register ("setUiOptions", "(I)V", "GetSetUiOptions_IHandler")]
		public virtual unsafe void SetUiOptions (int uiOptions)
		{
			if (id_setUiOptions_I == IntPtr.Zero)
				id_setUiOptions_I = JNIEnv.GetMethodID (class_ref, "setUiOptions", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUiOptions_I, new JValue (uiOptions));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUiOptions", "(I)V"), new JValue (uiOptions));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setWindowCallback.
		/// </summary>
		static Delegate cb_setWindowCallback_Landroid_view_Window_Callback_;
		static Delegate GetSetWindowCallback_Landroid_view_Window_Callback_Handler ()
		{
			if (cb_setWindowCallback_Landroid_view_Window_Callback_ == null)
				cb_setWindowCallback_Landroid_view_Window_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindowCallback_Landroid_view_Window_Callback_);
			return cb_setWindowCallback_Landroid_view_Window_Callback_;
		}

		/// <summary>
		/// Java hands over a Window.Callback implementation to forward to the managed side.
		/// </summary>
		static void n_SetWindowCallback_Landroid_view_Window_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved through the Window.ICallback interface type, so either a managed
			// implementation or a wrapper around the Java object reaches the override.
			var cb = global::Java.Lang.Object.GetObject<global::Android.Views.Window.ICallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetWindowCallback (cb);
		}

		static IntPtr id_setWindowCallback_Landroid_view_Window_Callback_;
		[Register ("setWindowCallback", "(Landroid/view/Window$Callback;)V", "GetSetWindowCallback_Landroid_view_Window_Callback_Handler")]
		public virtual unsafe void SetWindowCallback (global::Android.Views.Window.ICallback cb)
		{
			if (id_setWindowCallback_Landroid_view_Window_Callback_ == IntPtr.Zero)
				id_setWindowCallback_Landroid_view_Window_Callback_ = JNIEnv.GetMethodID (class_ref, "setWindowCallback", "(Landroid/view/Window$Callback;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWindowCallback_Landroid_view_Window_Callback_, new JValue (cb));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWindowCallback", "(Landroid/view/Window$Callback;)V"), new JValue (cb));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setWindowTitle, which takes a CharSequence.
		/// </summary>
		static Delegate cb_setWindowTitle_Ljava_lang_CharSequence_;
		static Delegate GetSetWindowTitle_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setWindowTitle_Ljava_lang_CharSequence_ == null)
				cb_setWindowTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindowTitle_Ljava_lang_CharSequence_);
			return cb_setWindowTitle_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java sends the title as a CharSequence reference.
		/// </summary>
		static void n_SetWindowTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the title without taking ownership, then calls the ICharSequence overload of
			// SetWindowTitle.
			var title = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
			__this.SetWindowTitle (title);
		}

		static IntPtr id_setWindowTitle_Ljava_lang_CharSequence_;
		[Register ("setWindowTitle", "(Ljava/lang/CharSequence;)V", "GetSetWindowTitle_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetWindowTitle (global::Java.Lang.ICharSequence title)
		{
			if (id_setWindowTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setWindowTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setWindowTitle", "(Ljava/lang/CharSequence;)V");
			IntPtr native_title = CharSequence.ToLocalJniHandle (title);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWindowTitle_Ljava_lang_CharSequence_, new JValue (native_title));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWindowTitle", "(Ljava/lang/CharSequence;)V"), new JValue (native_title));
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Convenience overload for plain strings that wraps the text as a Java string before
		/// passing it on.
		/// </summary>
		public void SetWindowTitle (string title)
		{
			// A null title stays null, so the ICharSequence overload receives null instead of an
			// empty string.
			global::Java.Lang.String js_title = title == null ? null : new Java.Lang.String (title);
			// A Java string is an ICharSequence, so this call goes to that overload.
			SetWindowTitle (js_title);
			// Disposing right after the call releases the Java string's reference at once instead
			// of waiting for the garbage collector; the null check covers the null title case.
			if (js_title != null)
				js_title.Dispose ();
		}

		/// <summary>
		/// Delegate for showOverflowMenu.
		/// </summary>
		static Delegate cb_showOverflowMenu;
		static Delegate GetShowOverflowMenuHandler ()
		{
			if (cb_showOverflowMenu == null)
				cb_showOverflowMenu = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowOverflowMenu);
			return cb_showOverflowMenu;
		}

		/// <summary>
		/// Returns the managed ShowOverflowMenu result to Java.
		/// </summary>
		static bool n_ShowOverflowMenu (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowOverflowMenu ();
		}

		/// <summary>
		/// Cached ID for showOverflowMenu, ()Z.
		/// </summary>
		static IntPtr id_showOverflowMenu;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/method[@name='showOverflowMenu' and count(parameter)=0]"
		[Register ("showOverflowMenu", "()Z", "GetShowOverflowMenuHandler")]
		public virtual unsafe bool ShowOverflowMenu ()
		{
			// Filled on the first call, like the other method IDs.
			if (id_showOverflowMenu == IntPtr.Zero)
				id_showOverflowMenu = JNIEnv.GetMethodID (class_ref, "showOverflowMenu", "()Z");
			try {

				// Returns Java's bool unchanged; the managed side adds no logic of its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_showOverflowMenu);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showOverflowMenu", "()Z"));
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']"
		[Register ("android/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback", "", "Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker")]
		public interface IActionBarVisibilityCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='enableContentAnimations' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableContentAnimations", "(Z)V", "GetEnableContentAnimations_ZHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void EnableContentAnimations (bool enabled);

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='hideForSystem' and count(parameter)=0]"
			[Register ("hideForSystem", "()V", "GetHideForSystemHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void HideForSystem ();

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='onContentScrollStarted' and count(parameter)=0]"
			[Register ("onContentScrollStarted", "()V", "GetOnContentScrollStartedHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void OnContentScrollStarted ();

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='onContentScrollStopped' and count(parameter)=0]"
			[Register ("onContentScrollStopped", "()V", "GetOnContentScrollStoppedHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void OnContentScrollStopped ();

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='onWindowVisibilityChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onWindowVisibilityChanged", "(I)V", "GetOnWindowVisibilityChanged_IHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void OnWindowVisibilityChanged (int visibility);

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/interface[@name='ActionBarVisibilityCallback']/method[@name='showForSystem' and count(parameter)=0]"
			[Register ("showForSystem", "()V", "GetShowForSystemHandler:Android.Support.V7.Internal.Widget.ActionBarOverlayLayout/IActionBarVisibilityCallbackInvoker, Xamarin.Android.Support.v7.AppCompat")]
			void ShowForSystem ();

		}

		/// <summary>
		/// Wraps a Java object that implements ActionBarVisibilityCallback so managed code can call
		/// it through IActionBarVisibilityCallback. The interface's Register attributes name this
		/// type as the place where their handlers live.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback", DoNotGenerateAcw=true)]
		internal class IActionBarVisibilityCallbackInvoker : global::Java.Lang.Object, IActionBarVisibilityCallback {

			/// <summary>
			/// The interface's class handle, found once when the type initializes and used only to
			/// validate handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v7/internal/widget/ActionBarOverlayLayout$ActionBarVisibilityCallback");
			/// <summary>
			/// Per instance, this holds a global reference to the wrapped object's actual Java
			/// class, not to the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a handle; transfer controls whether the reference is
			/// taken over.
			/// </summary>
			public static IActionBarVisibilityCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IActionBarVisibilityCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is evaluated inside the base call, so a
			/// handle of the wrong type is rejected before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the Java class of the rejected object, read from the
				// instance itself.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.support.v7.internal.widget.ActionBarOverlayLayout.ActionBarVisibilityCallback"));
				// Returns the handle unchanged when the check passes, so it can be passed straight
				// to the base constructor.
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below keeps a second Dispose from
				// deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Cleared so later method ID lookups cannot use a deleted reference.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Points threshold dispatch at the implementing class that the constructor found,
			/// instead of at a fixed class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Fixed to the invoker type, so an invoker is always treated as an exact match.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IActionBarVisibilityCallbackInvoker); }
			}

			/// <summary>
			/// Validate checks the handle first; the body then captures the class of the object now
			/// held in Handle.
			/// </summary>
			public IActionBarVisibilityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the runtime class of the wrapped
				// object, such as the concrete class implementing the callback.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference because a local reference only lasts for the
				// current native call, while the invoker can be used much later.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference can go now that the global copy exists, which frees its slot
				// in the local reference table.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that lets Java call a managed implementation of enableContentAnimations.
			/// </summary>
			static Delegate cb_enableContentAnimations_Z;
			static Delegate GetEnableContentAnimations_ZHandler ()
			{
				if (cb_enableContentAnimations_Z == null)
					cb_enableContentAnimations_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableContentAnimations_Z);
				return cb_enableContentAnimations_Z;
			}

			/// <summary>
			/// Resolves the managed implementer of the interface for native__this and calls it, so
			/// a managed class implementing the interface gets Java's call.
			/// </summary>
			static void n_EnableContentAnimations_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.EnableContentAnimations (enabled);
			}

			/// <summary>
			/// An instance field rather than static, because it is looked up on this instance's
			/// class_ref, which can differ between invokers that wrap different implementing
			/// classes.
			/// </summary>
			IntPtr id_enableContentAnimations_Z;
			/// <summary>
			/// Calls the wrapped Java object's enableContentAnimations; the call is virtual, so the
			/// implementer's own method runs.
			/// </summary>
			public void EnableContentAnimations (bool enabled)
			{
				if (id_enableContentAnimations_Z == IntPtr.Zero)
					id_enableContentAnimations_Z = JNIEnv.GetMethodID (class_ref, "enableContentAnimations", "(Z)V");
				// JValue packs the bool into the single argument slot that the (Z)V signature
				// expects.
				JNIEnv.CallVoidMethod  (Handle, id_enableContentAnimations_Z, new JValue (enabled));
			}

			/// <summary>
			/// Delegate for hideForSystem, cached once like the rest.
			/// </summary>
			static Delegate cb_hideForSystem;
			static Delegate GetHideForSystemHandler ()
			{
				if (cb_hideForSystem == null)
					cb_hideForSystem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideForSystem);
				return cb_hideForSystem;
			}

			/// <summary>
			/// Forwards Java's hideForSystem to the managed implementer.
			/// </summary>
			static void n_HideForSystem (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HideForSystem ();
			}

			/// <summary>
			/// Per-instance ID for hideForSystem, looked up on this wrapper's class.
			/// </summary>
			IntPtr id_hideForSystem;
			public void HideForSystem ()
			{
				if (id_hideForSystem == IntPtr.Zero)
					id_hideForSystem = JNIEnv.GetMethodID (class_ref, "hideForSystem", "()V");
				// Takes no arguments, so only the handle and method ID are passed.
				JNIEnv.CallVoidMethod  (Handle, id_hideForSystem);
			}

			/// <summary>
			/// Delegate for onContentScrollStarted.
			/// </summary>
			static Delegate cb_onContentScrollStarted;
			static Delegate GetOnContentScrollStartedHandler ()
			{
				if (cb_onContentScrollStarted == null)
					cb_onContentScrollStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContentScrollStarted);
				return cb_onContentScrollStarted;
			}

			/// <summary>
			/// Calls the managed implementer when Java reports that content scrolling has started.
			/// </summary>
			static void n_OnContentScrollStarted (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnContentScrollStarted ();
			}

			/// <summary>
			/// Per-instance ID for onContentScrollStarted, ()V.
			/// </summary>
			IntPtr id_onContentScrollStarted;
			public void OnContentScrollStarted ()
			{
				if (id_onContentScrollStarted == IntPtr.Zero)
					id_onContentScrollStarted = JNIEnv.GetMethodID (class_ref, "onContentScrollStarted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onContentScrollStarted);
			}

			/// <summary>
			/// Delegate for onContentScrollStopped, the partner of the started callback.
			/// </summary>
			static Delegate cb_onContentScrollStopped;
			static Delegate GetOnContentScrollStoppedHandler ()
			{
				if (cb_onContentScrollStopped == null)
					cb_onContentScrollStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContentScrollStopped);
				return cb_onContentScrollStopped;
			}

			/// <summary>
			/// Calls the managed implementer when Java reports that content scrolling has stopped.
			/// </summary>
			static void n_OnContentScrollStopped (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnContentScrollStopped ();
			}

			/// <summary>
			/// Per-instance ID for onContentScrollStopped, looked up on first use.
			/// </summary>
			IntPtr id_onContentScrollStopped;
			public void OnContentScrollStopped ()
			{
				if (id_onContentScrollStopped == IntPtr.Zero)
					id_onContentScrollStopped = JNIEnv.GetMethodID (class_ref, "onContentScrollStopped", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onContentScrollStopped);
			}

			/// <summary>
			/// Delegate for onWindowVisibilityChanged with one int.
			/// </summary>
			static Delegate cb_onWindowVisibilityChanged_I;
			static Delegate GetOnWindowVisibilityChanged_IHandler ()
			{
				if (cb_onWindowVisibilityChanged_I == null)
					cb_onWindowVisibilityChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnWindowVisibilityChanged_I);
				return cb_onWindowVisibilityChanged_I;
			}

			/// <summary>
			/// Passes the visibility int through unchanged to the managed implementer.
			/// </summary>
			static void n_OnWindowVisibilityChanged_I (IntPtr jnienv, IntPtr native__this, int visibility)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnWindowVisibilityChanged (visibility);
			}

			/// <summary>
			/// Per-instance ID for onWindowVisibilityChanged, (I)V.
			/// </summary>
			IntPtr id_onWindowVisibilityChanged_I;
			public void OnWindowVisibilityChanged (int visibility)
			{
				if (id_onWindowVisibilityChanged_I == IntPtr.Zero)
					id_onWindowVisibilityChanged_I = JNIEnv.GetMethodID (class_ref, "onWindowVisibilityChanged", "(I)V");
				// The visibility int goes to Java wrapped in a JValue, matching the single int
				// parameter.
				JNIEnv.CallVoidMethod  (Handle, id_onWindowVisibilityChanged_I, new JValue (visibility));
			}

			/// <summary>
			/// Delegate for showForSystem, the counterpart of hideForSystem.
			/// </summary>
			static Delegate cb_showForSystem;
			static Delegate GetShowForSystemHandler ()
			{
				if (cb_showForSystem == null)
					cb_showForSystem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowForSystem);
				return cb_showForSystem;
			}

			/// <summary>
			/// Forwards Java's showForSystem to the managed implementer.
			/// </summary>
			static void n_ShowForSystem (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ActionBarOverlayLayout.IActionBarVisibilityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ShowForSystem ();
			}

			/// <summary>
			/// Per-instance ID for showForSystem, ()V.
			/// </summary>
			IntPtr id_showForSystem;
			public void ShowForSystem ()
			{
				if (id_showForSystem == IntPtr.Zero)
					id_showForSystem = JNIEnv.GetMethodID (class_ref, "showForSystem", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_showForSystem);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.internal.widget']/class[@name='ActionBarOverlayLayout']/class[@name='LayoutParams']"
		[global::Android.Runtime.Register ("android/support/v7/internal/widget/ActionBarOverlayLayout$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : global::Android.Views.ViewGroup.MarginLayoutParams {

			/// <summary>
			/// Class handle for the nested Java LayoutParams class, kept apart from the outer
			/// class's handle; the new modifier hides the one inherited through MarginLayoutParams.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested class by its $LayoutParams name and caches the handle on the
			/// first read, as the outer class_ref does.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/internal/widget/ActionBarOverlayLayout$LayoutParams", ref java_class_handle);
				}
			}

			/// <summary>
			/// Directs nonvirtual dispatch for LayoutParams and its managed subclasses to this
			/// nested Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of LayoutParams fails this type test and so gets nonvirtual
			/// calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LayoutParams); }
			}

			/// <summary>
			/// Wraps an existing Java LayoutParams handle; transfer decides who owns the JNI
			/// reference.
			/// </summary>
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_;
			static IntPtr id_ctor_Landroid_view_ViewGroup_LayoutParams_;
			static IntPtr id_ctor_II;
			static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

			[Register (".ctor", "(Landroid/view/ViewGroup$MarginLayoutParams;)V", "")]
			public unsafe LayoutParams (global::Android.Views.ViewGroup.MarginLayoutParams source)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ViewGroup$MarginLayoutParams;)V", new JValue (source)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ViewGroup$MarginLayoutParams;)V", new JValue (source));
						return;
					}

					if (id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_ == IntPtr.Zero)
						id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ViewGroup$MarginLayoutParams;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_, new JValue (source)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_, new JValue (source));
				} finally {
				}
			}

			[Register (".ctor", "(Landroid/view/ViewGroup$LayoutParams;)V", "")]
			public unsafe LayoutParams (global::Android.Views.ViewGroup.LayoutParams source)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ViewGroup$LayoutParams;)V", new JValue (source)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ViewGroup$LayoutParams;)V", new JValue (source));
						return;
					}

					if (id_ctor_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
						id_ctor_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ViewGroup$LayoutParams;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ViewGroup_LayoutParams_, new JValue (source)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ViewGroup_LayoutParams_, new JValue (source));
				} finally {
				}
			}

			[Register (".ctor", "(II)V", "")]
			public unsafe LayoutParams (int width, int height)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", new JValue (width), new JValue (height)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", new JValue (width), new JValue (height));
						return;
					}

					if (id_ctor_II == IntPtr.Zero)
						id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, new JValue (width), new JValue (height)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, new JValue (width), new JValue (height));
				} finally {
				}
			}

			[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LayoutParams (global::Android.Content.Context c, global::Android.Util.IAttributeSet attrs)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (c), new JValue (attrs)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (c), new JValue (attrs));
						return;
					}

					if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (c), new JValue (attrs)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (c), new JValue (attrs));
				} finally {
				}
			}
		} // class LayoutParams
	} // class ActionBarOverlayLayout
}


#pragma warning restore 1591
