// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.hic.HealthInsuranceCardScannerActivity (no part holds it; it derives from 001's BaseHealthInsuranceCardScannerActivity, so it
// lives here): the health insurance card screen its component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Hic
{
	[Register ("io/lorvovo/sdk/ui/view/hic/HealthInsuranceCardScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class HealthInsuranceCardScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardScannerActivity
	{
		protected HealthInsuranceCardScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
