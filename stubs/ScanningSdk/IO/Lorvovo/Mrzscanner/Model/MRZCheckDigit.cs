// Stand-in for the scanning SDK's io.lorvovo.mrzscanner.model.MRZCheckDigit (no part holds it): a check digit of a recognised MRZ, listed in IdScanResult; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Mrzscanner.Model
{
	[Register ("io/lorvovo/mrzscanner/model/MRZCheckDigit", DoNotGenerateAcw = true)]
	public partial class MRZCheckDigit : Java.Lang.Object
	{
		protected MRZCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
