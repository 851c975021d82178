// Stand-in for the scanning SDK's io.lorvovo.nfcscanner.passport.PassportNfcLoadErrorType (no part holds it): the error kind a passport NFC load callback receives; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	[Register ("io/lorvovo/nfcscanner/passport/PassportNfcLoadErrorType", DoNotGenerateAcw = true)]
	public partial class PassportNfcLoadErrorType : Java.Lang.Object
	{
		protected PassportNfcLoadErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
