// Stand-in for the scanning SDK's io.lorvovo.sdk.intelligence.ImageProcessorBitmapBinarizer (no part holds it): the bitmap binarizer built on the image processor; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Intelligence
{
	[Register ("io/lorvovo/sdk/intelligence/ImageProcessorBitmapBinarizer", DoNotGenerateAcw = true)]
	public partial class ImageProcessorBitmapBinarizer : Java.Lang.Object
	{
		protected ImageProcessorBitmapBinarizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
