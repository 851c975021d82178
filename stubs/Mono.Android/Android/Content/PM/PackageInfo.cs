// Stand-in for Android.Content.PM.PackageInfo (Android platform): the app's package name and version.
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public PackageInfo () { }

		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public long LongVersionCode { get; set; }
		public int VersionCode { get => (int) LongVersionCode; set => LongVersionCode = value; }
	}
}
