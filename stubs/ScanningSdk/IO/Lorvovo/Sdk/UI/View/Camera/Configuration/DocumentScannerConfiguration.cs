// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.camera.configuration.DocumentScannerConfiguration (no part holds it): the settings of the document scanner screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Camera.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/camera/configuration/DocumentScannerConfiguration", DoNotGenerateAcw = true)]
	public partial class DocumentScannerConfiguration : Java.Lang.Object
	{
		protected DocumentScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
