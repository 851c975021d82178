// Stand-in for the scanning SDK's io.lorvovo.dcscanner.model.DisabilityCertificateRecognizerResultInfo (no part holds it):
// the result type the disability-certificate recognisers return; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model
{
	[Register ("io/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo", DoNotGenerateAcw = true)]
	public partial class DisabilityCertificateRecognizerResultInfo : Java.Lang.Object
	{
		protected DisabilityCertificateRecognizerResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
