/*
 * Declares the managed side of a Java component whose single Inject call takes a
 * MedicalCertificateRecognizerActivity. It is bound to the Java method inject by the JNI name and
 * signature registered on it.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// The third attribute argument names the invoker the runtime uses to wrap a Java instance of this
/// interface. The registered signature ends in V, so Inject returns nothing.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/MedicalCertificateRecognizerComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IMedicalCertificateRecognizerComponentInvoker")]
public interface IMedicalCertificateRecognizerComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='MedicalCertificateRecognizerComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mc.MedicalCertificateRecognizerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_mc_MedicalCertificateRecognizerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IMedicalCertificateRecognizerComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity activity);

}
