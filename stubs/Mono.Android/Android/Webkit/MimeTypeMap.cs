// Stand-in for Android.Webkit.MimeTypeMap (Android platform): the common extension/MIME pairs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/MimeTypeMap", DoNotGenerateAcw = true)]
	public partial class MimeTypeMap : Java.Lang.Object
	{
		/// <summary>
		/// Only these extensions are known, so any other gives null here; Android's table covers
		/// many more types.
		/// </summary>
		static readonly Dictionary<string, string> types = new Dictionary<string, string> {
			["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["bmp"] = "image/bmp",
			["webp"] = "image/webp", ["heic"] = "image/heic", ["pdf"] = "application/pdf", ["txt"] = "text/plain", ["html"] = "text/html",
			["htm"] = "text/html", ["csv"] = "text/csv", ["xml"] = "text/xml", ["json"] = "application/json", ["zip"] = "application/zip",
			["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
			["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
			["tif"] = "image/tiff", ["tiff"] = "image/tiff", ["eml"] = "message/rfc822",
		};

		MimeTypeMap () { }
		public static MimeTypeMap Singleton { get; } = new MimeTypeMap ();

		public string GetMimeTypeFromExtension (string extension) => extension != null && types.TryGetValue (extension.ToLowerInvariant (), out var t) ? t : null;
		public string GetExtensionFromMimeType (string mimeType) => types.FirstOrDefault (kv => kv.Value == mimeType).Key;
		public bool HasExtension (string extension) => extension != null && types.ContainsKey (extension.ToLowerInvariant ());
		public bool HasMimeType (string mimeType) => types.ContainsValue (mimeType);

		/// <summary>
		/// Android returns "" when the file name holds characters other than letters, digits and a
		/// few symbols; this stub returns the extension anyway.
		/// </summary>
		public static string GetFileExtensionFromUrl (string url)
		{
			if (string.IsNullOrEmpty (url))
				return "";
			var u = url;
			var cut = u.IndexOfAny (new [] { '#', '?' });
			if (cut >= 0) u = u.Substring (0, cut);
			u = u.Substring (u.LastIndexOf ('/') + 1);
			var dot = u.LastIndexOf ('.');
			return dot >= 0 ? u.Substring (dot + 1) : "";
		}
	}
}
