// Stand-in for Android.Content.Res.AssetManager (Android platform): files under the app's Assets/ folder
// (beside Resources/); a font asset with no file is still accepted as a blank placeholder by Typeface.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		AssetManager () { }

		internal static string Folder {
			get {
				var res = AndroidStandIn.Device.ResourcesFolder;
				return res == null ? null : Path.Combine (Path.GetDirectoryName (Path.GetFullPath (res).TrimEnd (Path.DirectorySeparatorChar)), "Assets");
			}
		}

		public Stream Open (string fileName)
		{
			var folder = Folder;
			var path = folder == null ? null : Path.Combine (folder, fileName);
			if (path == null || !File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return File.OpenRead (path);
		}

		public Stream Open (string fileName, Access accessMode) => Open (fileName);

		public string [] List (string path)
		{
			var folder = Folder;
			var dir = folder == null ? null : Path.Combine (folder, path);
			if (dir == null || !Directory.Exists (dir))
				return new string [0];
			return Array.ConvertAll (Directory.GetFileSystemEntries (dir), Path.GetFileName);
		}
	}
}
