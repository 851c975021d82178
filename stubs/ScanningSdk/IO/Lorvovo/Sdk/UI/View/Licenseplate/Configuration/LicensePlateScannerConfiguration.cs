// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.licenseplate.configuration.LicensePlateScannerConfiguration (no part holds it): the settings of the licence plate screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfiguration", DoNotGenerateAcw = true)]
	public partial class LicensePlateScannerConfiguration : Java.Lang.Object
	{
		protected LicensePlateScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
