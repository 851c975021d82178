// Stand-in for the scanning SDK's io.lorvovo.sdk.camera.CaptureInfo (no part holds it): what the camera reports with a taken picture; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera
{
	[Register ("io/lorvovo/sdk/camera/CaptureInfo", DoNotGenerateAcw = true)]
	public partial class CaptureInfo : Java.Lang.Object
	{
		protected CaptureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
