// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.di.modules.MedicalCertificateCameraViewModule (no part holds it): a Dagger module the DI component builders take; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Modules
{
	[Register ("io/lorvovo/sdk/ui/di/modules/MedicalCertificateCameraViewModule", DoNotGenerateAcw = true)]
	public partial class MedicalCertificateCameraViewModule : Java.Lang.Object
	{
		protected MedicalCertificateCameraViewModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
