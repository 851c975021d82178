// Stand-in for Android.Graphics.Drawables.GradientDrawable (Android platform): a shape with fill, stroke and corners
// (from code or a <shape> XML drawable).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable
	{
		public GradientDrawable () { }
		public GradientDrawable (Orientation orientation, int [] colors) { GradientOrientation = orientation; Colors = colors; }
		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ShapeType Shape { get; private set; }
		public Color? FillColor { get; private set; }
		public int [] Colors { get; private set; }
		public int StrokeWidth { get; private set; }
		public Color StrokeColor { get; private set; }
		public float CornerRadius { get; private set; }
		public float [] CornerRadii { get; private set; }
		public Orientation GradientOrientation { get; private set; }
		public ColorFilter ColorFilter { get; private set; }
		int width = -1, height = -1;

		public void SetShape (ShapeType shape) => Shape = shape;
		public void SetColor (Color argb) { FillColor = argb; Colors = null; }
		public void SetColor (int argb) => SetColor (new Color (argb));
		/// <summary>
		/// Only the list's default colour is kept; Android keeps the whole list and picks the fill
		/// colour by state.
		/// </summary>
		public void SetColor (Android.Content.Res.ColorStateList colorStateList) => SetColor (new Color (colorStateList?.DefaultColor ?? 0));
		public void SetColors (int [] colors) { Colors = colors; FillColor = null; }
		public void SetStroke (int width, Color color) { StrokeWidth = width; StrokeColor = color; }
		public void SetStroke (int width, int color) => SetStroke (width, new Color (color));
		/// <summary>
		/// The dash lengths are dropped, so the stroke is recorded as a plain solid one; Android
		/// draws it dashed.
		/// </summary>
		public void SetStroke (int width, Color color, float dashWidth, float dashGap) => SetStroke (width, color);
		public void SetStroke (int width, int color, float dashWidth, float dashGap) => SetStroke (width, new Color (color));
		public void SetCornerRadius (float radius) => CornerRadius = radius;
		public void SetCornerRadii (float [] radii) => CornerRadii = radii;
		public void SetOrientation (Orientation orientation) => GradientOrientation = orientation;
		/// <summary>
		/// The type is ignored and not stored; Android switches between linear, radial and sweep
		/// gradients with it.
		/// </summary>
		public void SetGradientType (int gradient) { }
		public void SetSize (int width, int height) { this.width = width; this.height = height; }
		public override int IntrinsicWidth => width;
		public override int IntrinsicHeight => height;
		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) => Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) => ColorFilter = colorFilter;
		public override int Opacity => (int) Format.Translucent;

		public sealed partial class Orientation : Java.Lang.Enum
		{
			readonly string name;
			Orientation (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static Orientation TopBottom { get; } = new Orientation ("TOP_BOTTOM");
			public static Orientation BottomTop { get; } = new Orientation ("BOTTOM_TOP");
			public static Orientation LeftRight { get; } = new Orientation ("LEFT_RIGHT");
			public static Orientation RightLeft { get; } = new Orientation ("RIGHT_LEFT");
			public static Orientation TlBr { get; } = new Orientation ("TL_BR");
			public static Orientation BlTr { get; } = new Orientation ("BL_TR");
			public static Orientation TrBl { get; } = new Orientation ("TR_BL");
			public static Orientation BrTl { get; } = new Orientation ("BR_TL");
			public override string ToString () => name;
		}
	}
}
