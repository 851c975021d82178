// Stand-in for the scanning SDK's io.lorvovo.hicscanner.model.HealthInsuranceCardRecognitionResult (no part holds it):
// the result type the EHIC recognisers return; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Hicscanner.Model
{
	[Register ("io/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult", DoNotGenerateAcw = true)]
	public partial class HealthInsuranceCardRecognitionResult : Java.Lang.Object
	{
		protected HealthInsuranceCardRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
