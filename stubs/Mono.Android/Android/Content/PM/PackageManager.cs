// Stand-in for Android.Content.PM.PackageManager (Android platform): the app's own package (version from the
// manifest or the app assembly); no other app is installed.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract partial class PackageManager : Java.Lang.Object
	{
		public const string FeatureCamera = "android.hardware.camera";
		public const string FeatureCameraAny = "android.hardware.camera.any";
		public const string FeatureCameraFlash = "android.hardware.camera.flash";
		public const string FeatureLocationGps = "android.hardware.location.gps";
		public const string FeatureTelephony = "android.hardware.telephony";

		internal static readonly PackageManager Instance = new Impl ();

		protected PackageManager () { }
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		sealed class Impl : PackageManager { }

		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != AndroidStandIn.Device.PackageName)
				throw new NameNotFoundException (packageName);
			var info = new PackageInfo { PackageName = packageName, VersionName = "1.0", LongVersionCode = 1 };
			var manifest = AndroidStandIn.ResourceTable.ManifestPath;
			if (manifest != null) {
				var root = XDocument.Load (manifest).Root;
				info.VersionName = (string) root.Attribute (AndroidStandIn.ResourceTable.AndroidNs + "versionName") ?? info.VersionName;
				if (int.TryParse ((string) root.Attribute (AndroidStandIn.ResourceTable.AndroidNs + "versionCode"), out var code))
					info.LongVersionCode = code;
			} else if (AndroidStandIn.Device.AppAssembly?.GetName ().Version is Version v) {
				info.VersionName = v.ToString (3);
			}
			return info;
		}

		public virtual PackageInfo GetPackageInfo (string packageName, int flags) => GetPackageInfo (packageName, (PackageInfoFlags) flags);

		/// <summary>
		/// Reports every feature present, unlike Android, which checks the device.
		/// </summary>
		public virtual bool HasSystemFeature (string name) => true;

		/// <summary>
		/// Always null here; Android returns the package's launcher intent when it has one.
		/// </summary>
		public virtual Intent GetLaunchIntentForPackage (string packageName) => null;

		/// <summary>
		/// Builds info for any name and ignores flags; Android throws NameNotFoundException for
		/// unknown packages.
		/// </summary>
		public virtual ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags) => new ApplicationInfo (packageName);

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException () { }
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}
