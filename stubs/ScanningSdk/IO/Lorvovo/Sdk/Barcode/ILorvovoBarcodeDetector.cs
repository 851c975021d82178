// Stand-in for the scanning SDK's io.lorvovo.sdk.barcode.LorvovoBarcodeDetector (no part holds it): the barcode detector the SDK hands out; a plain shell.
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode
{
	[Register ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", "", "IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker")]
	public partial interface ILorvovoBarcodeDetector : IJavaObject, IJavaPeerable
	{
	}
}
