// Stand-in for Android.Graphics.Color (Android platform): an ARGB colour value (Xamarin's struct), with ParseColor.
using System;
using System.Globalization;

namespace Android.Graphics
{
	public partial struct Color : IEquatable<Color>
	{
		readonly uint argb;

		public Color (int argb) { this.argb = unchecked((uint) argb); }
		public Color (uint argb) { this.argb = argb; }
		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255) { }
		public Color (byte r, byte g, byte b, byte a) { argb = (uint) (a << 24 | r << 16 | g << 8 | b); }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (uint) ((a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255)); }

		public byte A { get => (byte) (argb >> 24); }
		public byte R { get => (byte) (argb >> 16); }
		public byte G { get => (byte) (argb >> 8); }
		public byte B { get => (byte) argb; }

		public int ToArgb () => unchecked((int) argb);
		public override string ToString () => "#" + argb.ToString ("X8");
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public bool Equals (Color other) => other.argb == argb;
		public override int GetHashCode () => (int) argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public static implicit operator int (Color c) => c.ToArgb ();

		/// <summary>#RRGGBB, #AARRGGBB or a colour name, as android.graphics.Color.parseColor.</summary>
		public static Color ParseColor (string colorString)
		{
			if (string.IsNullOrEmpty (colorString))
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			if (colorString [0] == '#') {
				var hex = colorString.Substring (1);
				if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
					throw new Java.Lang.IllegalArgumentException ("Unknown color");
				if (hex.Length == 6)
					v |= 0xff000000;
				return new Color (v);
			}
			// Only these twelve names are known here, so names Android's parseColor also accepts,
			// such as grey, aqua, lime, navy, silver or teal, throw IllegalArgumentException in
			// this stub.
			switch (colorString.ToLowerInvariant ()) {
			case "black": return Black;
			case "darkgray": return DarkGray;
			case "gray": return Gray;
			case "lightgray": return LightGray;
			case "white": return White;
			case "red": return Red;
			case "green": return Green;
			case "blue": return Blue;
			case "yellow": return Yellow;
			case "cyan": return Cyan;
			case "magenta": return Magenta;
			case "transparent": return Transparent;
			}
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue, 255);
		public static int GetAlphaComponent (int color) => (color >> 24) & 255;
		public static int GetRedComponent (int color) => (color >> 16) & 255;
		public static int GetGreenComponent (int color) => (color >> 8) & 255;
		public static int GetBlueComponent (int color) => color & 255;

		public static Color Black => new Color (0xff000000);
		public static Color DarkGray => new Color (0xff444444);
		public static Color DimGray => new Color (0xff696969);
		public static Color Gray => new Color (0xff888888);
		public static Color LightGray => new Color (0xffcccccc);
		public static Color White => new Color (0xffffffff);
		public static Color Red => new Color (0xffff0000);
		public static Color Green => new Color (0xff00ff00);
		public static Color Blue => new Color (0xff0000ff);
		public static Color Yellow => new Color (0xffffff00);
		public static Color Cyan => new Color (0xff00ffff);
		public static Color Magenta => new Color (0xffff00ff);
		public static Color Orange => new Color (0xffffa500);
		public static Color Transparent => new Color (0u);
	}
}
