// Stand-in for Android.Nfc.Tag (Android platform): an NFC tag that was discovered; a plain shell.
using System;
using Android.Runtime;

namespace Android.Nfc
{
	[Register ("android/nfc/Tag", DoNotGenerateAcw = true)]
	public sealed partial class Tag : Java.Lang.Object
	{
		internal Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
