// Stand-in for IO.Lorvovo.Sdk.Camera.FrameHandlerFrame (scanning SDK, missing): the camera frame handed to a
// frame handler (the camera view delivers no frames here).
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera
{
	[Register ("io/lorvovo/sdk/camera/FrameHandler$Frame", DoNotGenerateAcw = true)]
	public partial class FrameHandlerFrame : Java.Lang.Object
	{
		protected FrameHandlerFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
