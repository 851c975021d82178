// Stand-in for Java.Util.HashSet (Java platform, the non-generic peer): the set peer the Exif binding reads.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
		protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
