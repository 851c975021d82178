// Stand-in for Java.Lang.String (Java platform): a .NET string as a Java char sequence.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence, IComparable
	{
		readonly string value;

		public String () { value = ""; }
		public String (string value) { this.value = value ?? ""; }
		public String (char [] value) { this.value = new string (value); }
		public String (byte [] data) { value = System.Text.Encoding.UTF8.GetString (data); }

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		public bool IsEmpty => value.Length == 0;
		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => value.GetEnumerator ();
		public int CompareTo (object obj) => string.CompareOrdinal (value, obj?.ToString ());

		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s ? s.value == value : obj is string t && t == value;
		public override int GetHashCode () => value.GetHashCode ();

		/// <summary>Java's String.format with %s/%d/%f/%1$s specifiers.</summary>
		public static string Format (string format, params Object [] args)
		{
			var sb = new System.Text.StringBuilder ();
			int next = 0;
			for (int i = 0; i < format.Length; i++) {
				char c = format [i];
				if (c != '%' || i + 1 >= format.Length) { sb.Append (c); continue; }
				int j = i + 1;
				if (format [j] == '%') { sb.Append ('%'); i = j; continue; }
				if (format [j] == 'n') { sb.Append ('\n'); i = j; continue; }
				int argIndex = -1;
				int k = j;
				while (k < format.Length && char.IsDigit (format [k])) k++;
				if (k < format.Length && format [k] == '$' && k > j) { argIndex = int.Parse (format.Substring (j, k - j)) - 1; j = k + 1; }
				int specStart = j;
				while (j < format.Length && "0123456789.-+ ,#".IndexOf (format [j]) >= 0) j++;
				if (j >= format.Length) { sb.Append (format, i, format.Length - i); break; }
				var flags = format.Substring (specStart, j - specStart);
				char conv = format [j];
				// A missing argument becomes null here, where Java throws
				// MissingFormatArgumentException.
				var arg = args == null ? null : argIndex >= 0 ? (argIndex < args.Length ? args [argIndex] : null) : (next < args.Length ? args [next++] : null);
				// Width and flags other than the %f precision are dropped (Java pads %5d to five
				// characters), numbers use the invariant culture instead of the default locale,
				// and an argument of the wrong type prints its text where Java throws.
				switch (conv) {
				case 'd':
					sb.Append (arg is Number n ? n.LongValue ().ToString (System.Globalization.CultureInfo.InvariantCulture) : arg?.ToString ());
					break;
				case 'f':
					int dot = flags.IndexOf ('.');
					int prec = dot >= 0 ? int.Parse (flags.Substring (dot + 1)) : 6;
					sb.Append (arg is Number m ? m.DoubleValue ().ToString ("F" + prec, System.Globalization.CultureInfo.InvariantCulture) : arg?.ToString ());
					break;
				default:
					sb.Append (arg?.ToString () ?? "null");
					break;
				}
				i = j;
			}
			return sb.ToString ();
		}

	}
}
