// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.licenseplate.BaseLicensePlateScannerActivity (no part holds it; it derives from 032's BaseActivity, so it
// lives here): the base of the licence plate scanner activity; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BaseLicensePlateScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected BaseLicensePlateScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
