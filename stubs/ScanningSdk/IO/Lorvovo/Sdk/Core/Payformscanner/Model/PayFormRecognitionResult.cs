// Stand-in for the scanning SDK's io.lorvovo.sdk.core.payformscanner.model.PayFormRecognitionResult (no part holds it):
// the result of a pay-form recognition; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model
{
	[Register ("io/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult", DoNotGenerateAcw = true)]
	public partial class PayFormRecognitionResult : Java.Lang.Object
	{
		protected PayFormRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
