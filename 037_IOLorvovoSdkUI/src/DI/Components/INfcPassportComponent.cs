/*
 * Declares the managed side of a Java component whose one Inject call receives an
 * NfcPassportScannerFragment. The call reaches Java through the registered JNI name and signature.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// The attribute ties the interface to its Java name and names the invoker that wraps Java
/// instances. Inject returns void, per the V in its signature.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/NfcPassportComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponentInvoker")]
public interface INfcPassportComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='NfcPassportComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.NfcPassportScannerFragment']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportScannerFragment;)V", "GetInject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_Handler:IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerFragment nfcPassportFragment);

}
