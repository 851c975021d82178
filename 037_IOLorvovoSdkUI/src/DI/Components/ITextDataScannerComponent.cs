/*
 * Declares the managed side of a Java component with a single Inject call that takes a
 * TextDataScannerActivity. The call is bound to the Java inject method through the registered JNI
 * signature.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// The invoker named in the third attribute argument wraps Java objects of this interface. The
/// registered signature returns void, so Inject hands nothing back to its caller.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/TextDataScannerComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponentInvoker")]
public interface ITextDataScannerComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='TextDataScannerComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.TextDataScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity textDataScannerActivity);

}
