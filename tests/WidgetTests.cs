/*
 * Checks that the TintImageView constructors and MenuWrapperFactory create or wrap Java-side
 * instances. The tests compare the Java objects behind the managed wrappers with Assert.Same and
 * Assert.IsType.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Internal.View.Menu;
using Android.Support.V7.Internal.Widget;
using Android.Util;
using Xunit;

public class WidgetTests {
	[Fact]
	public void TintImageViewConstructorsMakeJavaSideTintImageViews ()
	{
		var context = new Context ();
		var attrs = Java.Lang.Object.GetObject<IAttributeSet> (Host.New ("android/util/AttributeSet"), JniHandleOwnership.TransferLocalRef);
		var plain = Host.Java<Device.TintImageView> (new TintImageView (context));
		var withAttrs = Host.Java<Device.TintImageView> (new TintImageView (context, attrs));
		// The third constructor argument reaches the Java side as DefStyle.
		var styled = Host.Java<Device.TintImageView> (new TintImageView (context, attrs, 5));

		Assert.Same (Host.Java<Device.Context> (context), plain.Context);
		Assert.Same (Host.Java<Device.AttributeSet> (attrs), withAttrs.Attributes);
		Assert.Equal (5, styled.DefStyle);
	}

	[Fact]
	public void MenuWrapperFactoryWrapsJavaSideInstance ()
	{
		var handle = Host.New ("android/support/v7/internal/view/menu/MenuWrapperFactory");
		var java = Java.Interop.JavaSide.Peek (handle);
		// GetObject wraps an existing Java instance. The wrapper's handle refers to the same Java
		// object as the one created here.
		var factory = Java.Lang.Object.GetObject<MenuWrapperFactory> (handle, JniHandleOwnership.TransferLocalRef);

		Assert.Same (java, Java.Interop.JavaSide.Peek (factory.Handle));
		Assert.IsType<Device.MenuWrapperFactory> (java);
	}
}
