// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.barcode.batch.InternalBatchBarcodeScannerActivity (no
// part holds it; it is an SDK activity, so it derives from 032's BaseActivity and lives here): the base its invoker
// in this part derives from.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class InternalBatchBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected InternalBatchBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
