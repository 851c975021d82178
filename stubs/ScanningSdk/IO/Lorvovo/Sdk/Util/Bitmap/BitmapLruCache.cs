// Stand-in for the scanning SDK's io.lorvovo.sdk.util.bitmap.BitmapLruCache (no part holds it): the SDK's bitmap cache; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Util.Bitmap
{
	[Register ("io/lorvovo/sdk/util/bitmap/BitmapLruCache", DoNotGenerateAcw = true)]
	public partial class BitmapLruCache : Java.Lang.Object
	{
		protected BitmapLruCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
