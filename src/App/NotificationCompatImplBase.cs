/*
 * Wraps a Java notification helper class for managed code over JNI. The Java class reference is
 * looked up once and cached. The public constructor creates the matching Java object, either from
 * this class or, for managed subclasses, from the subclass's own type.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Internal.App {
	[Register ("android/support/v7/internal/app/NotificationCompatImplBase", DoNotGenerateAcw=true)]
	public partial class NotificationCompatImplBase : global::Java.Lang.Object {

		static IntPtr id_ctor;
		static IntPtr id_overrideBigContentView_Landroid_app_Notification_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_ZLandroid_app_PendingIntent_;
		static IntPtr id_overrideContentView_Landroid_support_v4_app_NotificationBuilderWithBuilderAccessor_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_arrayIZLandroid_app_PendingIntent_;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle.
		/// </summary>
		protected NotificationCompatImplBase (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public NotificationCompatImplBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer built from its own type.
				if (GetType () != typeof (NotificationCompatImplBase)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is looked up once and then cached in a static.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
		                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
		                        JniHandleOwnership.TransferLocalRef);
	                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle through ref and reuses it on later calls.
				return JNIEnv.FindClass ("android/support/v7/internal/app/NotificationCompatImplBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationCompatImplBase); }
		}
	}
}
