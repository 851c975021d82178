// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.nfc.NfcPassportScannerFragment (no part holds it; it derives from 029's BaseNfcPassportFragment, so it
// lives here): the NFC passport fragment its component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Nfc
{
	[Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportScannerFragment", DoNotGenerateAcw = true)]
	public abstract partial class NfcPassportScannerFragment : global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment
	{
		protected NfcPassportScannerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
