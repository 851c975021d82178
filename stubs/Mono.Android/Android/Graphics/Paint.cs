// Stand-in for Android.Graphics.Paint (Android platform): holds drawing settings; text is measured at
// half the text size per character (there is no font rasteriser).
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Paint (PaintFlags flags) { Flags = flags; }
		/// <summary>
		/// Copies only colour, text size, typeface and flags; Android's copy constructor copies
		/// every setting, including style, stroke width, filters and text alignment.
		/// </summary>
		public Paint (Paint paint) { Color = paint.Color; TextSize = paint.TextSize; Typeface = paint.Typeface; Flags = paint.Flags; }
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Color Color { get; set; } = Color.Black;
		public int Alpha { get => Color.A; set => Color = new Color (Color.R, Color.G, Color.B, (byte) value); }
		public PaintFlags Flags { get; set; }
		public bool AntiAlias { get => (Flags & PaintFlags.AntiAlias) != 0; set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias; }
		public bool UnderlineText { get => (Flags & PaintFlags.UnderlineText) != 0; set => Flags = value ? Flags | PaintFlags.UnderlineText : Flags & ~PaintFlags.UnderlineText; }
		public bool FakeBoldText { get => (Flags & PaintFlags.FakeBoldText) != 0; set => Flags = value ? Flags | PaintFlags.FakeBoldText : Flags & ~PaintFlags.FakeBoldText; }
		public float TextSize { get; set; } = 12;
		public float TextSkewX { get; set; }
		public float TextScaleX { get; set; } = 1;
		public float StrokeWidth { get; set; }
		public float LetterSpacing { get; set; }
		public Typeface Typeface { get; private set; }
		public Typeface SetTypeface (Typeface typeface) { Typeface = typeface; return typeface; }
		public Style GetStyle () => style;
		Style style = Style.Fill;
		public void SetStyle (Style style) => this.style = style;
		public Align TextAlign { get; set; } = Align.Left;
		public ColorFilter ColorFilter { get; private set; }
		public ColorFilter SetColorFilter (ColorFilter filter) { ColorFilter = filter; return filter; }
		public PathEffect PathEffect { get; private set; }
		public PathEffect SetPathEffect (PathEffect effect) { PathEffect = effect; return effect; }
		public Xfermode Xfermode { get; private set; }
		public Xfermode SetXfermode (Xfermode xfermode) { Xfermode = xfermode; return xfermode; }
		/// <summary>
		/// The shadow is dropped; Android keeps it and applies it when drawing.
		/// </summary>
		public void SetShadowLayer (float radius, float dx, float dy, Color shadowColor) { }
		public void SetARGB (int a, int r, int g, int b) => Color = new Color (r, g, b, a);

		public float MeasureText (string text) => (text?.Length ?? 0) * TextSize * 0.5f;
		public float MeasureText (Java.Lang.ICharSequence text, int start, int end) => (end - start) * TextSize * 0.5f;
		public float MeasureText (string text, int start, int end) => (end - start) * TextSize * 0.5f;
		/// <summary>
		/// Bounds come from the same width estimate, with the top at minus TextSize, where Android
		/// measures the actual glyphs.
		/// </summary>
		public void GetTextBounds (string text, int start, int end, Rect bounds) => bounds.Set (0, (int) -TextSize, (int) ((end - start) * TextSize * 0.5f), 0);
		public void GetTextBounds (char [] text, int index, int count, Rect bounds) => bounds.Set (0, (int) -TextSize, (int) (count * TextSize * 0.5f), 0);
		/// <summary>
		/// Fixed fractions of TextSize, not the typeface's metrics as on Android; at TextSize 20
		/// this gives Top -21, Ascent -18, Descent 4 and Bottom 5.
		/// </summary>
		public FontMetricsInt GetFontMetricsInt () => new FontMetricsInt { Top = (int) (-TextSize * 1.06f), Ascent = (int) (-TextSize * 0.93f), Descent = (int) (TextSize * 0.24f), Bottom = (int) (TextSize * 0.27f) };
		public int GetFontMetricsInt (FontMetricsInt fmi)
		{
			var m = GetFontMetricsInt ();
			if (fmi != null) { fmi.Top = m.Top; fmi.Ascent = m.Ascent; fmi.Descent = m.Descent; fmi.Bottom = m.Bottom; }
			return m.Descent - m.Ascent;
		}

		[Register ("android/graphics/Paint$FontMetricsInt", DoNotGenerateAcw = true)]
		public partial class FontMetricsInt : Java.Lang.Object
		{
			public FontMetricsInt () { }
			public int Top { get; set; }
			public int Ascent { get; set; }
			public int Descent { get; set; }
			public int Bottom { get; set; }
			public int Leading { get; set; }
		}

		public sealed partial class Align : Java.Lang.Enum
		{
			readonly string name;
			Align (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static Align Left { get; } = new Align ("LEFT");
			public static Align Center { get; } = new Align ("CENTER");
			public static Align Right { get; } = new Align ("RIGHT");
			public override string ToString () => name;
		}

		public sealed partial class Style : Java.Lang.Enum
		{
			readonly string name;
			Style (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");
			public override string ToString () => name;
		}
	}
}
