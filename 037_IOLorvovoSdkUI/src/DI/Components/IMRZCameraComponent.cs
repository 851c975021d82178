/*
 * Declares the managed side of a Java component whose only call, Inject, receives an
 * MRZScannerActivity. The call goes to the Java method inject through the registered JNI
 * signature.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// Java objects of this interface are wrapped in the invoker type named here. The inject signature
/// returns void, so the call gives no value back.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/MRZCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IMRZCameraComponentInvoker")]
public interface IMRZCameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='MRZCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mrz.MRZScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_mrz_MRZScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IMRZCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity mrzScannerActivity);

}
