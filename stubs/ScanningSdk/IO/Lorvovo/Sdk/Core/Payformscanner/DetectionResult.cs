// Stand-in for the scanning SDK's io.lorvovo.sdk.core.payformscanner.DetectionResult (no part holds it): the result
// of a pay-form pre-check; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Payformscanner
{
	[Register ("io/lorvovo/sdk/core/payformscanner/DetectionResult", DoNotGenerateAcw = true)]
	public partial class DetectionResult : Java.Lang.Object
	{
		protected DetectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
