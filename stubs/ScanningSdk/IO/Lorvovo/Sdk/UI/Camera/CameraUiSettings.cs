// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.camera.CameraUiSettings (no part holds it): the camera screen settings; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Camera
{
	[Register ("io/lorvovo/sdk/ui/camera/CameraUiSettings", DoNotGenerateAcw = true)]
	public partial class CameraUiSettings : Java.Lang.Object
	{
		protected CameraUiSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
