// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.nfc.interactor.SaveNfcPassportImageUseCase (no part holds it): saves the passport photo for NfcPassportPresenter; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Interactor
{
	[Register ("io/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase", DoNotGenerateAcw = true)]
	public partial class SaveNfcPassportImageUseCase : Java.Lang.Object
	{
		protected SaveNfcPassportImageUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
