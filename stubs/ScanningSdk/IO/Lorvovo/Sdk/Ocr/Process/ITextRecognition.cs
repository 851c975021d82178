// Stand-in for the scanning SDK's io.lorvovo.sdk.ocr.process.TextRecognition interface (no part holds it): implemented
// by TextRecognizerFactory in 030_IO; a plain shell.
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register ("io/lorvovo/sdk/ocr/process/TextRecognition", "", "IO.Lorvovo.Sdk.Ocr.Process.ITextRecognitionInvoker")]
	public partial interface ITextRecognition : IJavaObject, IJavaPeerable
	{
	}
}
