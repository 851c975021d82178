// Stand-in for Android.Content.PM.ApplicationInfo (Android platform).
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfo () { }
		internal ApplicationInfo (string packageName) { PackageName = packageName; }

		public string PackageName { get; set; }
		/// <summary>
		/// Ignores PackageName: one device folder, unlike Android's per-app data path.
		/// </summary>
		public string DataDir => AndroidStandIn.Device.DataFolderFull;
		public ApplicationInfoFlags Flags { get; set; }
	}
}
