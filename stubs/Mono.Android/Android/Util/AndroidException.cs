// Stand-in for Android.Util.AndroidException (Android platform).
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AndroidException", DoNotGenerateAcw = true)]
	public partial class AndroidException : Java.Lang.Exception
	{
		public AndroidException () { }
		public AndroidException (string name) : base (name) { }
		protected AndroidException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
