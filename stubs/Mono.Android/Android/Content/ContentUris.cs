// Stand-in for Android.Content.ContentUris (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentUris", DoNotGenerateAcw = true)]
	public partial class ContentUris : Java.Lang.Object
	{
		public ContentUris () { }
		public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse (contentUri.ToString ().TrimEnd ('/') + "/" + id);
		/// <summary>
		/// A non-numeric last segment gives -1 here; Android throws instead.
		/// </summary>
		public static long ParseId (Android.Net.Uri contentUri) => long.TryParse (contentUri.LastPathSegment, out var id) ? id : -1;
	}
}
