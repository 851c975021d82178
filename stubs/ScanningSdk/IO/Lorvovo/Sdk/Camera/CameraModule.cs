// Stand-in for the scanning SDK's io.lorvovo.sdk.camera.CameraModule (no part holds it): which camera the scanner views open; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera
{
	[Register ("io/lorvovo/sdk/camera/CameraModule", DoNotGenerateAcw = true)]
	public partial class CameraModule : Java.Lang.Object
	{
		protected CameraModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
