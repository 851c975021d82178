// Stand-in for the scanning SDK's io.lorvovo.sdk.process.ImageProcessor (no part holds it): applies image operations; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageProcessor", DoNotGenerateAcw = true)]
	public partial class ImageProcessor : Java.Lang.Object
	{
		protected ImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/process/ImageProcessor$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
