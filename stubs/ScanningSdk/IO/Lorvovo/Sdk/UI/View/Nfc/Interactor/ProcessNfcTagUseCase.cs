// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.nfc.interactor.ProcessNfcTagUseCase (no part holds it): reads a passport's NFC tag for NfcPassportPresenter; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Interactor
{
	[Register ("io/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase", DoNotGenerateAcw = true)]
	public partial class ProcessNfcTagUseCase : Java.Lang.Object
	{
		protected ProcessNfcTagUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
