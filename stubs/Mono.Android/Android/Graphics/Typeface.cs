// Stand-in for Android.Graphics.Typeface (Android platform): a font by name and style; an asset font that has
// no file is a blank placeholder holding its name.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string family, TypefaceStyle style) { Family = family; Style = style; }

		public string Family { get; }
		public TypefaceStyle Style { get; }
		public bool IsBold => (Style & TypefaceStyle.Bold) != 0;
		public bool IsItalic => (Style & TypefaceStyle.Italic) != 0;

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);
		public static Typeface DefaultBold { get; } = new Typeface ("sans-serif", TypefaceStyle.Bold);
		public static Typeface SansSerif { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);
		public static Typeface Serif { get; } = new Typeface ("serif", TypefaceStyle.Normal);
		public static Typeface Monospace { get; } = new Typeface ("monospace", TypefaceStyle.Normal);

		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName ?? "sans-serif", style);
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface (family?.Family ?? "sans-serif", style);
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface (path, TypefaceStyle.Normal);
		public static Typeface CreateFromFile (string path) => new Typeface (path, TypefaceStyle.Normal);
		/// <summary>
		/// Each call builds a new object, whereas Android returns one cached instance per style, so
		/// Bold gives the same object as DefaultBold there but not here.
		/// </summary>
		public static Typeface DefaultFromStyle (TypefaceStyle style) => new Typeface ("sans-serif", style);

		public override string ToString () => Family + (Style != TypefaceStyle.Normal ? " " + Style : "");
	}
}
