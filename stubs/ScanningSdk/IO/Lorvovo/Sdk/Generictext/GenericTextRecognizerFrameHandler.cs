// Stand-in for the scanning SDK's io.lorvovo.sdk.generictext.GenericTextRecognizerFrameHandler (no part holds it):
// the camera frame handler that runs the generic text recogniser; only its nested result handler interface is
// named (implemented by the text data camera view).
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Generictext
{
	[Register ("io/lorvovo/sdk/generictext/GenericTextRecognizerFrameHandler", DoNotGenerateAcw = true)]
	public partial class GenericTextRecognizerFrameHandler : Java.Lang.Object
	{
		protected GenericTextRecognizerFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/generictext/GenericTextRecognizerFrameHandler$ResultHandler", DoNotGenerateAcw = true)]
		public partial interface IResultHandler : IJavaObject, Java.Interop.IJavaPeerable
		{
		}
	}
}
