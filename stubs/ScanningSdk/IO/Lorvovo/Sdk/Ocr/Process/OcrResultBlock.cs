// Stand-in for the scanning SDK's io.lorvovo.sdk.ocr.process.OcrResultBlock (no part holds it): one block of an
// OCR result, the element type of the PDF renderer's block lists; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register ("io/lorvovo/sdk/ocr/process/OcrResultBlock", DoNotGenerateAcw = true)]
	public partial class OcrResultBlock : Java.Lang.Object
	{
		protected OcrResultBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
