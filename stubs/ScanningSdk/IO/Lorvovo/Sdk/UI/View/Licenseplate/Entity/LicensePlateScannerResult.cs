// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.licenseplate.entity.LicensePlateScannerResult (no part holds it): the result of the licence plate screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult", DoNotGenerateAcw = true)]
	public partial class LicensePlateScannerResult : Java.Lang.Object
	{
		protected LicensePlateScannerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
