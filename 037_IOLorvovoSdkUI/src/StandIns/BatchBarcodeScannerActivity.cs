// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.barcode.batch.BatchBarcodeScannerActivity (no part holds it; it derives from 010's InternalBatchBarcodeScannerActivity, so it
// lives here): the batch barcode screen the batch component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BatchBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity
	{
		protected BatchBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
