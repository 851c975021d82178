// Stand-in for Java.Util.Locale (Java platform): a language/country pair over .NET cultures.
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		public Locale (string language) : this (language, "") { }
		public Locale (string language, string country) { Language = language ?? ""; Country = country ?? ""; }

		public string Language { get; }
		public string Country { get; }
		/// <summary>
		/// This is the culture's full display name, country included, where Java names the language
		/// alone.
		/// </summary>
		public string DisplayLanguage => Culture?.DisplayName ?? Language;
		internal CultureInfo Culture { get { try { return CultureInfo.GetCultureInfo (Country == "" ? Language : Language + "-" + Country); } catch { return CultureInfo.InvariantCulture; } } }

		public static Locale Default {
			get {
				var c = CultureInfo.CurrentCulture;
				var parts = c.Name.Split ('-');
				return new Locale (parts.Length > 0 ? parts [0] : "en", parts.Length > 1 ? parts [1] : "");
			}
		}

		public static Locale English { get; } = new Locale ("en");
		public static Locale Us { get; } = new Locale ("en", "US");
		public static Locale Uk { get; } = new Locale ("en", "GB");
		public static Locale German { get; } = new Locale ("de");
		public static Locale Germany { get; } = new Locale ("de", "DE");
		public static Locale French { get; } = new Locale ("fr");
		public static void SetDefault (Locale locale) => CultureInfo.CurrentCulture = locale.Culture;

		public override string ToString () => Country == "" ? Language : Language + "_" + Country;
		public override bool Equals (object obj) => obj is Locale l && l.Language == Language && l.Country == Country;
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}
