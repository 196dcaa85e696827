/*
 * Wraps a Java widget class as a managed ImageView subclass. The Register attribute maps the type
 * to that Java class without generating a callable wrapper, class_ref resolves and caches the
 * class handle, and the Threshold properties report class and type to the binding base class.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Java.Interop;

namespace Android.Support.V7.Internal.Widget
{
    [Register("android/support/v7/internal/widget/TintImageView", DoNotGenerateAcw = true)]
    public class TintImageView : ImageView
    {
        /// <summary>
        /// Filled by FindClass through the ref argument on first class_ref access, then reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        private static IntPtr id_ctor_Landroid_content_Context_;

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("android/support/v7/internal/widget/TintImageView", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(TintImageView);
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
        /// JNI reference.
        /// </summary>
        protected TintImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TintImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public TintImageView(Context context, IAttributeSet attrs): base(context, attrs)
        {
        }

        public TintImageView(Context context): base(context) 
        {
        }
    }
}
