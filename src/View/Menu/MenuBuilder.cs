/*
 * Wraps a native menu builder object, so managed code can create one for a context and pass it to
 * the menu helpers. Items are added on the native side.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Internal.View.Menu
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated. This class binds the existing
	/// Java MenuBuilder class.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v7/internal/view/menu/MenuBuilder", DoNotGenerateAcw=true)]
	public class MenuBuilder : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// The Java class is found once by its JNI name and kept in java_class_handle.
				// Later reads return the stored handle.
				return JNIEnv.FindClass ("android/support/v7/internal/view/menu/MenuBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MenuBuilder); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object handle without
		/// creating a new Java object.
		/// </summary>
		protected MenuBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public MenuBuilder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, for example one
			// created from the Java side, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the object is created through the subclass's own Java
				// type so that its overrides are reached. The plain class uses the cached
				// constructor ID on MenuBuilder itself.
				if (GetType () != typeof (MenuBuilder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
					return;
				}

				// The constructor ID is looked up on first use and then reused.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
			} finally {
			}
		}

	}
}
