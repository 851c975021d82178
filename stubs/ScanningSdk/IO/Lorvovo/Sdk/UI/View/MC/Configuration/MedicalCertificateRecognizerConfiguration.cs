// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.mc.configuration.MedicalCertificateRecognizerConfiguration (no part holds it): the settings of the medical certificate screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.MC.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfiguration", DoNotGenerateAcw = true)]
	public partial class MedicalCertificateRecognizerConfiguration : Java.Lang.Object
	{
		protected MedicalCertificateRecognizerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
