// Stand-in for the scanning SDK's io.lorvovo.sdk.ocr.process.OcrPerformer interface (no part holds it): implemented
// by the OCR performers in 030_IO; a plain shell.
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register ("io/lorvovo/sdk/ocr/process/OcrPerformer", "", "IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformerInvoker")]
	public partial interface IOcrPerformer : IJavaObject, IJavaPeerable
	{
	}
}
