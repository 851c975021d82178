// Stand-in for Android.Util.Pair (Android platform): the element type of the OCR iterator's choice lists.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object
	{
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
