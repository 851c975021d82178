// Stand-in for the scanning SDK's io.lorvovo.sdk.ocr.process.OcrResult (no part holds it): the result the OCR
// performers return; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register ("io/lorvovo/sdk/ocr/process/OcrResult", DoNotGenerateAcw = true)]
	public partial class OcrResult : Java.Lang.Object
	{
		protected OcrResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
