// Stand-in for IO.Lorvovo.Sdk.Camera.FrameHandlerResult (scanning SDK, missing): the result a frame handler passes
// to its result handlers; Success carries the value.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera
{
	[Register ("io/lorvovo/sdk/camera/FrameHandlerResult", DoNotGenerateAcw = true)]
	public abstract partial class FrameHandlerResult : Java.Lang.Object
	{
		protected FrameHandlerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/camera/FrameHandlerResult$Success", DoNotGenerateAcw = true)]
		public sealed partial class Success : FrameHandlerResult
		{
			readonly Java.Lang.Object value;

			public Success (Java.Lang.Object value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.value = value; }

			public Java.Lang.Object Value => value;
		}
	}
}
