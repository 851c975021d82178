// Stand-in for Android.OS.Environment (Android platform): external storage is a folder under the host's data folder.
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object
	{
		public Environment () { }

		public static string DirectoryPictures => "Pictures";
		public static string DirectoryDownloads => "Download";
		public static string DirectoryDocuments => "Documents";
		public static string DirectoryDcim => "DCIM";
		public static string MediaMounted => "mounted";
		public static string ExternalStorageState => MediaMounted;

		public static Java.IO.File ExternalStorageDirectory {
			get {
				var p = Path.Combine (AndroidStandIn.Device.DataFolderFull, "external");
				Directory.CreateDirectory (p);
				return new Java.IO.File (p);
			}
		}

		public static Java.IO.File DataDirectory => new Java.IO.File (AndroidStandIn.Device.DataFolderFull);

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			var p = Path.Combine (ExternalStorageDirectory.AbsolutePath, type ?? "");
			// Creates the folder, whereas Android may return one that does not exist yet.
			Directory.CreateDirectory (p);
			return new Java.IO.File (p);
		}
	}
}
