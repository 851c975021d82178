// Stands in for the missing SDK interface com.android.mms.exif.IfdId (no part holds it, its invoker
// IIfdIdInvoker is in this part); kept here for the same reason as ExifTag.cs.
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif
{
	[global::Android.Runtime.Register ("com/android/mms/exif/IfdId", "", "Com.Android.Mms.Exif.IIfdIdInvoker")]
	public partial interface IIfdId : IJavaObject, IJavaPeerable
	{
	}
}
