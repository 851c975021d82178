// Stand-in for the scanning SDK's io.lorvovo.mrzscanner.model.MRZField (no part holds it): a field of a recognised MRZ, listed in IdScanResult; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Mrzscanner.Model
{
	[Register ("io/lorvovo/mrzscanner/model/MRZField", DoNotGenerateAcw = true)]
	public partial class MRZField : Java.Lang.Object
	{
		protected MRZField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
