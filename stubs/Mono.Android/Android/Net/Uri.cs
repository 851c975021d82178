// Stand-in for Android.Net.Uri (Android platform): the image address type the binding parts take.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
