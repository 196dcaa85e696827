/*
 * Stand-in for the managed java.lang types of the runtime layer: Object, the base of every
 * binding, which holds a global JNI reference to its Java-side object and is registered as that
 * object's managed peer; String; and ICharSequence.
 */
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		/// <summary>A managed class of the app gets a new Java-side instance of its nearest bound Java class.</summary>
		public Object ()
		{
			Create ("()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.Own (value, transfer);
			if (Handle != IntPtr.Zero)
				JNIEnv.AddPeer (this);
		}

		/// <summary>What the stand-in's framework constructors do: a Java-side instance of the
		/// nearest bound class of this type, built by the constructor with that signature.</summary>
		internal void Create (string signature, params JValue[] args)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, signature, args);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Releases the global reference; the Java-side object stays while Java holds it.</summary>
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JNIEnv.RemovePeer (this);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			return Handle == IntPtr.Zero ? base.ToString () : JNIEnv.Deref (Handle).ToString ();
		}
	}

	[Register ("java/lang/CharSequence")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : Object, ICharSequence {
		public String (string value)
			: base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		String (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}
	}
}
