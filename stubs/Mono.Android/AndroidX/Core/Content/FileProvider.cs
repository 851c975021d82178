// Stand-in for AndroidX.Core.Content.FileProvider (AndroidX): a content:// URI for a file that ContentResolver opens.
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object
	{
		public FileProvider () { }

		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
			=> ContentResolver.Register (authority, file.AbsolutePath);
	}
}
