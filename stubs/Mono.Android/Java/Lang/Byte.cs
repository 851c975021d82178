// Stand-in for Java.Lang.Byte (Java platform): the boxed byte the Exif binding returns.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed partial class Byte : Java.Lang.Number
	{
		internal Byte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
