// Stand-in for the scanning SDK's io.lorvovo.nfcscanner.passport.PassportNfcDg1DataItem (no part holds it): one field of a passport chip's data group 1, as PassportNfcData carries them; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	[Register ("io/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem", DoNotGenerateAcw = true)]
	public partial class PassportNfcDg1DataItem : Java.Lang.Object
	{
		protected PassportNfcDg1DataItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
