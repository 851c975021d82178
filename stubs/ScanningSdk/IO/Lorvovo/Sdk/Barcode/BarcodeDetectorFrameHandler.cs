// Stand-in for the scanning SDK's io.lorvovo.sdk.barcode.BarcodeDetectorFrameHandler (no part holds it): the
// camera frame handler that runs the barcode detector, passed to the barcode auto-snapping controller; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode
{
	[Register ("io/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler", DoNotGenerateAcw = true)]
	public partial class BarcodeDetectorFrameHandler : Java.Lang.Object
	{
		protected BarcodeDetectorFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
