// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.mc.BaseMedicalCertificateRecognizerActivity (no part holds it; it derives from 032's BaseActivity, so it
// lives here): the base of the medical certificate recognizer activity; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.MC
{
	[Register ("io/lorvovo/sdk/ui/view/mc/BaseMedicalCertificateRecognizerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BaseMedicalCertificateRecognizerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected BaseMedicalCertificateRecognizerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
