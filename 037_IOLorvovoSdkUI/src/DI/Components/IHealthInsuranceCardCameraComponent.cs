/*
 * Declares the managed side of a Java component that receives a HealthInsuranceCardScannerActivity
 * through its single Inject call. The call is routed to the Java method inject by the JNI name and
 * signature registered on it.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// When Java hands back an object of this interface type, the runtime wraps it in the invoker type
/// named in the attribute. The registered inject signature returns void, so Inject reports nothing
/// to its caller.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/HealthInsuranceCardCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IHealthInsuranceCardCameraComponentInvoker")]
public interface IHealthInsuranceCardCameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='HealthInsuranceCardCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.hic.HealthInsuranceCardScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/hic/HealthInsuranceCardScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_hic_HealthInsuranceCardScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IHealthInsuranceCardCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Hic.HealthInsuranceCardScannerActivity healthInsuranceCardScannerActivity);

}
