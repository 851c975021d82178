// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.mrz.configuration.MRZScannerConfiguration (no part holds it): the settings of the MRZ screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration", DoNotGenerateAcw = true)]
	public partial class MRZScannerConfiguration : Java.Lang.Object
	{
		protected MRZScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
