/*
 * Stand-in for the C#-to-Java runtime layer: the attribute, handle and argument types that the
 * bindings compile against. There is no Java VM here; JNIEnv (JNIEnv.cs) hands every call to the
 * in-process Java side under Device/.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {
	/// <summary>Names the Java class, method or constructor a managed member stands for.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>For a method: the JNI signature, and the connector naming its handler getter
		/// ("GetXxxHandler", or "GetXxxHandler:Type, Assembly" on an interface member). For an
		/// interface: the connector names its Invoker type.</summary>
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI call argument; the method's signature says which field is meant.</summary>
	public struct JValue {
		internal long j;
		internal double d;
		internal IntPtr l;

		public JValue (bool value) : this ((long) (value ? 1 : 0)) { }
		public JValue (int value) : this ((long) value) { }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) { }
	}

	public static class JNINativeWrapper {
		/// <summary>The stand-in calls the delegate as it is; exceptions reach the Java-side caller.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class CharSequence {
		/// <summary>A new local reference to the Java object behind the value, or to a new Java
		/// string holding its text; IntPtr.Zero for null.</summary>
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value.Handle != IntPtr.Zero)
				return JNIEnv.NewLocalRef (value.Handle);
			return JNIEnv.NewString (value.ToString ());
		}
	}

	public static class JavaList {
		/// <summary>A new local reference to a Java list holding the items: Java objects as
		/// themselves, strings as Java strings.</summary>
		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new List<object> ();
			foreach (var item in items)
				list.Add (item is IJavaObject o ? JNIEnv.Deref (o.Handle) : item);
			return JNIEnv.NewRef (list);
		}
	}
}

namespace Java.Interop {
	/// <summary>Lets the host, the example and the tests read what the Java side holds.</summary>
	public static class JavaSide {
		/// <summary>The Java-side object behind a JNI handle (null for IntPtr.Zero).</summary>
		public static object Peek (IntPtr handle)
		{
			return Android.Runtime.JNIEnv.Deref (handle);
		}
	}
}
