/*
 * Stand-in Java side: plain classes in place of the Java framework classes that the bindings and
 * the other Java-side classes use. Each keeps the state of that Java object and has its methods
 * under their Java names; JNIEnv finds a class by the JNI name in its [Java] attribute.
 */
using System;
using System.Collections.Generic;

namespace Device {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaAttribute : Attribute {
		public JavaAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	[Java ("android/content/Context")]
	public class Context {
	}

	/// <summary>The parsed attributes of a layout tag, by attribute name.</summary>
	[Java ("android/util/AttributeSet")]
	public class AttributeSet {
		public readonly Dictionary<string, int> Values = new Dictionary<string, int> ();
	}

	[Java ("android/util/SparseArray")]
	public class SparseArray {
		public readonly SortedDictionary<int, object> Values = new SortedDictionary<int, object> ();

		public void put (int key, object value) => Values [key] = value;
		public object get (int key) => Values.GetValueOrDefault (key);
	}

	[Java ("android/graphics/drawable/Drawable")]
	public class Drawable {
	}

	[Java ("android/graphics/Bitmap")]
	public class Bitmap {
	}

	[Java ("android/app/PendingIntent")]
	public class PendingIntent {
	}

	[Java ("android/os/Binder")]
	public class Binder {
	}

	[Java ("android/view/KeyEvent")]
	public class KeyEvent {
		public const int ActionUp = 1;
		public const int KeycodeBack = 4;
		public const int KeycodeMenu = 82;
		readonly int action, keyCode;

		public KeyEvent (int action, int code)
		{
			this.action = action;
			keyCode = code;
		}

		public int getAction () => action;
		public int getKeyCode () => keyCode;
	}

	[Java ("android/view/View")]
	public class View {
		public readonly Context Context;
		public readonly AttributeSet Attributes;

		public View (Context context) : this (context, null) { }

		public View (Context context, AttributeSet attrs)
		{
			Context = context;
			Attributes = attrs;
		}
	}

	[Java ("android/view/ViewGroup")]
	public class ViewGroup : View {
		public ViewGroup (Context context, AttributeSet attrs) : base (context, attrs) { }
	}

	[Java ("android/widget/ImageView")]
	public class ImageView : View {
		public readonly int DefStyle;

		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, AttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, AttributeSet attrs, int defStyle) : base (context, attrs) { DefStyle = defStyle; }
	}

	[Java ("android/support/v7/internal/widget/TintImageView")]
	public class TintImageView : ImageView {
		public TintImageView (Context context) : base (context) { }
		public TintImageView (Context context, AttributeSet attrs) : base (context, attrs) { }
		public TintImageView (Context context, AttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
	}

	[Java ("android/support/v7/internal/view/menu/MenuWrapperFactory")]
	public class MenuWrapperFactory {
	}

	[Java ("android/view/ViewGroup$LayoutParams")]
	public class ViewGroupLayoutParams {
		public int Width, Height;

		public ViewGroupLayoutParams (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public ViewGroupLayoutParams (ViewGroupLayoutParams source) : this (source.Width, source.Height) { }

		/// <summary>Sizes from the layout_width and layout_height attributes.</summary>
		public ViewGroupLayoutParams (Context c, AttributeSet attrs)
			: this (attrs.Values.GetValueOrDefault ("layout_width"), attrs.Values.GetValueOrDefault ("layout_height")) { }
	}

	[Java ("android/view/ViewGroup$MarginLayoutParams")]
	public class MarginLayoutParams : ViewGroupLayoutParams {
		public int LeftMargin, TopMargin, RightMargin, BottomMargin;

		public MarginLayoutParams (int width, int height) : base (width, height) { }
		public MarginLayoutParams (ViewGroupLayoutParams source) : base (source) { }

		public MarginLayoutParams (MarginLayoutParams source) : base (source)
		{
			setMargins (source.LeftMargin, source.TopMargin, source.RightMargin, source.BottomMargin);
		}

		/// <summary>
		/// This stub reads only the four side margins, each 0 when absent, and its base reads a
		/// missing layout_width or layout_height as 0. The platform class also reads layout_margin
		/// for all four sides, and throws when layout_width or layout_height is missing.
		/// </summary>
		public MarginLayoutParams (Context c, AttributeSet attrs) : base (c, attrs)
		{
			var v = attrs.Values;
			setMargins (v.GetValueOrDefault ("layout_marginLeft"), v.GetValueOrDefault ("layout_marginTop"), v.GetValueOrDefault ("layout_marginRight"), v.GetValueOrDefault ("layout_marginBottom"));
		}

		public void setMargins (int left, int top, int right, int bottom)
		{
			LeftMargin = left;
			TopMargin = top;
			RightMargin = right;
			BottomMargin = bottom;
		}
	}
}
