// Stand-in for Android.Util.SparseIntArray (Android platform): the int map peer the Exif binding returns.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/SparseIntArray", DoNotGenerateAcw = true)]
	public partial class SparseIntArray : Java.Lang.Object
	{
		protected SparseIntArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
