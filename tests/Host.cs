// Test helpers: reach the Java side as an app reaches unbound Java code, through JNIEnv.
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Internal.View.Menu;
using Java.Interop;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

static class Host {
	/// <summary>A new Java-side object of the class, by its constructor's signature.</summary>
	public static IntPtr New (string javaClass, string signature = "()V", params JValue[] args)
	{
		var klass = JNIEnv.FindClass (javaClass);
		var ctor = JNIEnv.GetMethodID (klass, "<init>", signature);
		var handle = JNIEnv.StartCreateInstance (klass, ctor, args);
		JNIEnv.FinishCreateInstance (handle, klass, ctor, args);
		return handle;
	}

	public static T Java<T> (IJavaObject value) => (T) JavaSide.Peek (value.Handle);

	/// <summary>A menu holding items with these titles, added with the Java side's add (CharSequence).</summary>
	public static MenuBuilder Menu (Context context, params string[] titles)
	{
		var menu = new MenuBuilder (context);
		var add = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v7/internal/view/menu/MenuBuilder"), "add", "(Ljava/lang/CharSequence;)Landroid/view/MenuItem;");
		foreach (var title in titles)
			JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (menu.Handle, add, new JValue (new Java.Lang.String (title))));
		return menu;
	}
}
