// Stand-in for Java.Text.SimpleDateFormat (Java platform): Java date patterns mapped onto .NET formatting.
using System;
using System.Globalization;
using System.Text;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : Java.Lang.Object
	{
		readonly string pattern;
		readonly CultureInfo culture;

		public SimpleDateFormat (string pattern) : this (pattern, Java.Util.Locale.Default) { }
		public SimpleDateFormat (string pattern, Java.Util.Locale locale) { this.pattern = pattern; culture = locale?.Culture ?? CultureInfo.CurrentCulture; }

		/// <summary>
		/// A zone set here is never read; formatting and parsing use the device's local time,
		/// unlike Java.
		/// </summary>
		public Java.Util.TimeZone TimeZone { get; set; }

		/// <summary>The .NET custom format for the Java pattern (quoted text kept literal).</summary>
		internal string DotNetPattern {
			get {
				var sb = new StringBuilder ();
				for (int i = 0; i < pattern.Length; i++) {
					char c = pattern [i];
					if (c == '\'') {
						int j = pattern.IndexOf ('\'', i + 1);
						if (j < 0) j = pattern.Length;
						var lit = pattern.Substring (i + 1, j - i - 1);
						sb.Append (lit.Length == 0 ? "\\'" : "'" + lit + "'");
						i = j;
						continue;
					}
					int n = 1;
					while (i + n < pattern.Length && pattern [i + n] == c) n++;
					switch (c) {
					case 'y': sb.Append (n == 2 ? "yy" : "yyyy"); break;
					case 'M': sb.Append (new string ('M', System.Math.Min (n, 4))); break;
					case 'L': sb.Append (new string ('M', System.Math.Min (n, 4))); break;
					case 'd': sb.Append (n >= 2 ? "dd" : "%d"); break;
					case 'E': sb.Append (n >= 4 ? "dddd" : "ddd"); break;
					case 'H': sb.Append (n >= 2 ? "HH" : "%H"); break;
					case 'h': sb.Append (n >= 2 ? "hh" : "%h"); break;
					case 'm': sb.Append (n >= 2 ? "mm" : "%m"); break;
					case 's': sb.Append (n >= 2 ? "ss" : "%s"); break;
					case 'S': sb.Append (new string ('f', System.Math.Min (n, 7))); break;
					case 'a': sb.Append ("tt"); break;
					case 'Z': sb.Append ("zzz"); break;
					case 'X': sb.Append ("zzz"); break;
					default:
						if (char.IsLetter (c))
							sb.Append (new string (c, n));
						else
							foreach (var ch in new string (c, n))
								sb.Append (ch == '/' || ch == ':' || ch == '%' || ch == '\\' ? "\\" + ch : ch.ToString ());
						break;
					}
					i += n - 1;
				}
				return sb.ToString ();
			}
		}

		public string Format (Java.Util.Date date) => date.ToLocal ().ToString (DotNetPattern, culture);

		public Java.Util.Date Parse (string source)
		{
			// The text must match the whole pattern, while Java's lenient parse ignores trailing
			// text; the error offset is always 0.
			if (DateTime.TryParseExact (source, DotNetPattern, culture, DateTimeStyles.AssumeLocal, out var d))
				return new Java.Util.Date (new DateTimeOffset (d).ToUnixTimeMilliseconds ());
			throw new ParseException ("Unparseable date: \"" + source + "\"", 0);
		}
	}
}
