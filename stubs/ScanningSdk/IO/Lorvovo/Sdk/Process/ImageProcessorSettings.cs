// Stand-in for the scanning SDK's io.lorvovo.sdk.process.ImageProcessorSettings (no part holds it): the image processor's settings; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageProcessorSettings", DoNotGenerateAcw = true)]
	public partial class ImageProcessorSettings : Java.Lang.Object
	{
		protected ImageProcessorSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
