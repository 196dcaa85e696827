/*
 * Gives managed code a typed handle to a native menu wrapper factory object, with no members
 * beyond those it inherits.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Internal.View.Menu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.internal.view.menu']/class[@name='MenuWrapperFactory']"
	[global::Android.Runtime.Register ("android/support/v7/internal/view/menu/MenuWrapperFactory", DoNotGenerateAcw=true)]
	public sealed class MenuWrapperFactory : global::Java.Lang.Object {
		/// <summary>
		/// Because this constructor is internal, only this assembly can wrap an existing native
		/// reference.
		/// </summary>
		internal MenuWrapperFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
