// Stand-in for Android.Util.Base64 (Android platform): .NET's base64 with the NoWrap/UrlSafe/NoPadding flags.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Base64", DoNotGenerateAcw = true)]
	public partial class Base64 : Java.Lang.Object
	{
		Base64 () { }

		/// <summary>
		/// The Crlf flag is ignored here, so wrapped lines always end in a bare newline, unlike
		/// Android, which ends them with CR LF when Crlf is set.
		/// </summary>
		public static string EncodeToString (byte [] input, Base64Flags flags)
		{
			var s = Convert.ToBase64String (input);
			if ((flags & Base64Flags.UrlSafe) != 0)
				s = s.Replace ('+', '-').Replace ('/', '_');
			if ((flags & Base64Flags.NoPadding) != 0)
				s = s.TrimEnd ('=');
			if ((flags & Base64Flags.NoWrap) == 0) {
				var sb = new System.Text.StringBuilder ();
				for (int i = 0; i < s.Length; i += 76)
					sb.Append (s, i, Math.Min (76, s.Length - i)).Append ('\n');
				s = sb.ToString ();
			}
			return s;
		}

		public static byte [] Encode (byte [] input, Base64Flags flags) => System.Text.Encoding.ASCII.GetBytes (EncodeToString (input, flags));

		public static byte [] Decode (string str, Base64Flags flags)
		{
			var s = str.Replace ("\n", "").Replace ("\r", "").Replace (" ", "").Replace ('-', '+').Replace ('_', '/');
			while (s.Length % 4 != 0)
				s += "=";
			try {
				return Convert.FromBase64String (s);
			} catch (FormatException e) {
				throw new Java.Lang.IllegalArgumentException ("bad base-64: " + e.Message);
			}
		}

		public static byte [] Decode (byte [] input, Base64Flags flags) => Decode (System.Text.Encoding.ASCII.GetString (input), flags);
	}
}
