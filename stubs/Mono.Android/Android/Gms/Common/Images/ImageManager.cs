// Stand-in for Android.Gms.Common.Images.ImageManager (Google Play services): present for the namespace the app imports.
using Android.Runtime;

namespace Android.Gms.Common.Images
{
	[Register ("com/google/android/gms/common/images/ImageManager", DoNotGenerateAcw = true)]
	public sealed partial class ImageManager : Java.Lang.Object
	{
		ImageManager () { }
		public static ImageManager Create (Android.Content.Context context) => new ImageManager ();
	}
}
