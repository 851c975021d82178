// Stand-in for Android.Content.ContentResolver (Android platform): opens file:// URIs and the content:// URIs that
// FileProvider handed out (both map to files under the host's folders); Query answers the display name and size.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Database;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object
	{
		public const string SchemeContent = "content";
		public const string SchemeFile = "file";

		internal static readonly ContentResolver Instance = new Impl ();
		static readonly Dictionary<string, string> contentFiles = new Dictionary<string, string> ();

		protected ContentResolver () { }
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		sealed class Impl : ContentResolver { }

		/// <summary>Gives a content:// URI for a file (FileProvider, document pickers the host simulates).</summary>
		public static Android.Net.Uri Register (string authority, string filePath)
		{
			var uri = "content://" + authority + "/files/" + Uri.EscapeDataString (Path.GetFileName (filePath)) + "?" + Math.Abs (filePath.GetHashCode ());
			lock (contentFiles)
				contentFiles [uri] = filePath;
			return Android.Net.Uri.Parse (uri);
		}

		/// <summary>The file behind a file:// or handed-out content:// URI (null for others).</summary>
		public static string FilePathOf (Android.Net.Uri uri) => FilePath (uri);

		internal static string FilePath (Android.Net.Uri uri)
		{
			if (uri == null)
				return null;
			if (uri.Scheme == SchemeFile)
				return uri.Path;
			lock (contentFiles)
				return contentFiles.TryGetValue (uri.ToString (), out var p) ? p : null;
		}

		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			var p = FilePath (uri);
			if (p == null || !File.Exists (p))
				throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
			return File.OpenRead (p);
		}

		public Stream OpenOutputStream (Android.Net.Uri uri)
		{
			var p = FilePath (uri) ?? throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
			return File.Create (p);
		}

		/// <summary>
		/// Android asks the content provider for the type; here it comes only from the file's
		/// extension.
		/// </summary>
		public string GetType (Android.Net.Uri uri)
		{
			var p = FilePath (uri);
			if (p == null)
				return null;
			var ext = Path.GetExtension (p).TrimStart ('.').ToLowerInvariant ();
			return Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension (ext);
		}

		/// <summary>
		/// Projection, selection and sort order are ignored: the cursor always has one row of
		/// display name, size (0 if the file is missing) and _data.
		/// </summary>
		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			var p = FilePath (uri);
			if (p == null)
				return null;
			var info = new FileInfo (p);
			return new AndroidStandIn.ListCursor (new [] { Android.Provider.OpenableColumns.DisplayName, Android.Provider.OpenableColumns.Size, "_data" },
				new List<object []> { new object [] { info.Name, info.Exists ? info.Length : 0L, p } });
		}

		/// <summary>
		/// The where clause and its arguments are ignored; only the backing file is removed.
		/// </summary>
		public int Delete (Android.Net.Uri uri, string where, string [] selectionArgs)
		{
			var p = FilePath (uri);
			if (p == null || !File.Exists (p))
				return 0;
			File.Delete (p);
			return 1;
		}
	}
}
