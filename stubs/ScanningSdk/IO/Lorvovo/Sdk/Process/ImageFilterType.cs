// Stand-in for IO.Lorvovo.Sdk.Process.ImageFilterType (scanning SDK, missing): the Java enum of image filters.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageFilterType", DoNotGenerateAcw = true)]
	public sealed partial class ImageFilterType : Java.Lang.Enum
	{
		internal ImageFilterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
