// Stand-in for Android.Net.Uri (Android platform): the image address type the binding parts take.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A parsed URI string (file://, content://, http(s)://...).
		protected Uri () { }

		sealed class StringUri : Uri
		{
			readonly string text;
			readonly System.Uri parsed;
			public StringUri (string text) { this.text = text; System.Uri.TryCreate (text, UriKind.Absolute, out parsed); }
			public override string ToString () => text;
			public override string Scheme => parsed?.Scheme ?? (text.Contains (":") ? text.Substring (0, text.IndexOf (':')) : null);
			public override string Authority => parsed != null && parsed.IsAbsoluteUri ? (parsed.IsDefaultPort ? parsed.Host : parsed.Authority) : null;
			public override string Host => parsed?.Host;
			public override string Path => parsed != null ? System.Uri.UnescapeDataString (parsed.AbsolutePath) : text;
			public override string Query => parsed == null || parsed.Query.Length == 0 ? null : System.Uri.UnescapeDataString (parsed.Query.Substring (1));
			/// <summary>
			/// The fragment comes back still percent-encoded here, whereas Android's Fragment
			/// decodes it.
			/// </summary>
			public override string Fragment => parsed == null || parsed.Fragment.Length == 0 ? null : parsed.Fragment.Substring (1);
		}

		public static Uri Parse (string uriString) => new StringUri (uriString ?? throw new Java.Lang.NullPointerException ("uriString"));
		public static Uri FromFile (Java.IO.File file) => new StringUri (new System.Uri (file.AbsolutePath).AbsoluteUri);
		public static Uri WithAppendedPath (Uri baseUri, string pathSegment) => Parse (baseUri.ToString ().TrimEnd ('/') + "/" + System.Uri.EscapeDataString (pathSegment));
		public static string Encode (string s) => System.Uri.EscapeDataString (s ?? "");
		public static string Decode (string s) => System.Uri.UnescapeDataString (s ?? "");
		public static Uri Empty => Parse ("");

		public virtual string Scheme => null;
		public virtual string Authority => null;
		public virtual string Host => null;
		public virtual string Path => null;
		public virtual string Query => null;
		public virtual string Fragment => null;
		public string LastPathSegment {
			get {
				var segs = PathSegments;
				return segs.Count == 0 ? null : segs [segs.Count - 1];
			}
		}
		public System.Collections.Generic.IList<string> PathSegments => (Path ?? "").Split (new [] { '/' }, StringSplitOptions.RemoveEmptyEntries);
		public string GetQueryParameter (string key)
		{
			// The query is decoded before it is split, so an encoded & or = inside a value splits
			// or matches here, unlike Android, which splits first and then decodes.
			foreach (var part in (Query ?? "").Split ('&')) {
				var eq = part.IndexOf ('=');
				if (eq > 0 && part.Substring (0, eq) == key)
					return part.Substring (eq + 1);
			}
			return null;
		}
		public override bool Equals (object obj) => obj is Uri u && u.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}
