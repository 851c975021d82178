// Stand-in for Java.Nio.ByteOrder (Java platform): the byte-order peer the Exif binding returns.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register ("java/nio/ByteOrder", DoNotGenerateAcw = true)]
	public sealed partial class ByteOrder : Java.Lang.Object
	{
		internal ByteOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
