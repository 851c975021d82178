/*
 * Declares the managed side of a Java component whose one call, Inject, hands it a
 * GenericDocumentRecognizerActivity. The call crosses into Java through the JNI name and signature
 * in its Register attribute.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// The third Register argument names the invoker type the runtime uses to wrap a Java object of
/// this interface. The JNI signature of inject ends in V, so the caller gets no result back.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/GenericDocumentComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IGenericDocumentComponentInvoker")]
public interface IGenericDocumentComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='GenericDocumentComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.genericdocument.GenericDocumentRecognizerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_genericdocument_GenericDocumentRecognizerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IGenericDocumentComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity genericDocumentRecognizerActivity);

}
