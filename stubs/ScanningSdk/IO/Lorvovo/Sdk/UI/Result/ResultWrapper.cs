// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.result.ResultWrapper (no part holds it): a reference to a result kept by a result repository; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Result
{
	[Register ("io/lorvovo/sdk/ui/result/ResultWrapper", DoNotGenerateAcw = true)]
	public partial class ResultWrapper : Java.Lang.Object
	{
		protected ResultWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
