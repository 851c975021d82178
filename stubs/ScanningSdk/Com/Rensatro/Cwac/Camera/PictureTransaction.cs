// Stand-in for the SDK camera type com.rensatro.cwac.camera.PictureTransaction (no part holds it): the
// picture request that ICameraHost callbacks receive; a plain shell.
using System;
using Android.Runtime;

namespace Com.Rensatro.Cwac.Camera
{
	[Register ("com/rensatro/cwac/camera/PictureTransaction", DoNotGenerateAcw = true)]
	public partial class PictureTransaction : Java.Lang.Object
	{
		protected PictureTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
