// Stand-in for Android.Nfc.Tech.IsoDep (Android platform): the ISO-DEP tag technology the NFC passport
// scanners read from; a plain shell.
using System;
using Android.Runtime;

namespace Android.Nfc.Tech
{
	[Register ("android/nfc/tech/IsoDep", DoNotGenerateAcw = true)]
	public sealed partial class IsoDep : Java.Lang.Object
	{
		internal IsoDep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
