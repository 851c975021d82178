/*
 * Declares the managed side of a Java component with one operation, Inject, which takes a
 * LicensePlateScannerActivity. The operation is bound to the Java method inject through its
 * registered JNI signature.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// The attribute maps this interface to its Java type and names the invoker used to wrap Java
/// instances of it. Inject returns void (V in its signature), so any effect stays with the activity
/// or the Java side.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/LicensePlateScannerComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.ILicensePlateScannerComponentInvoker")]
public interface ILicensePlateScannerComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='LicensePlateScannerComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.licenseplate.LicensePlateScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_licenseplate_LicensePlateScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.ILicensePlateScannerComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity activity);

}
