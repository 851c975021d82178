// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.barcode.BarcodeScannerActivity (no part holds it; it derives from 010's BaseBarcodeScannerActivity, so it
// lives here): the barcode scanner screen the barcode component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity
	{
		protected BarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
