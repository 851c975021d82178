// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.barcode.BaseBarcodeScannerActivity (no part holds it;
// it is an SDK activity, so it derives from 032's BaseActivity and lives here): the base its invoker in this part
// derives from, with the member the invoker overrides.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BaseBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected BaseBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("requestCameraPermission", "()V", "GetRequestCameraPermissionHandler")]
		public abstract void RequestCameraPermission ();
	}
}
