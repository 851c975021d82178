// Stand-in for Android.Provider.DocumentsContract (Android platform): document ids of the content URIs handed out.
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/DocumentsContract", DoNotGenerateAcw = true)]
	public sealed partial class DocumentsContract : Java.Lang.Object
	{
		DocumentsContract () { }

		/// <summary>
		/// Unlike Android, tree-based document URIs throw instead of giving their id.
		/// </summary>
		public static string GetDocumentId (Android.Net.Uri documentUri)
		{
			var segs = documentUri.PathSegments;
			if (segs.Count < 2 || segs [0] != "document")
				throw new Java.Lang.IllegalArgumentException ("Invalid URI: " + documentUri);
			return segs [1];
		}

		public static bool IsDocumentUri (Android.Content.Context context, Android.Net.Uri uri) => uri?.PathSegments.Count >= 2 && uri.PathSegments [0] == "document";
	}
}
