// Stand-in for the scanning SDK's io.lorvovo.sdk.textorientation.TextOrientationScanner (no part holds it): detects the orientation of text in images; a plain shell.
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Textorientation
{
	[Register ("io/lorvovo/sdk/textorientation/TextOrientationScanner", "", "IO.Lorvovo.Sdk.Textorientation.ITextOrientationScannerInvoker")]
	public partial interface ITextOrientationScanner : IJavaObject, IJavaPeerable
	{
	}
}
