namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// Inject takes a DocumentScannerActivity and returns nothing, as the "V" in its signature shows.
/// The registered strings are resolved by JNI lookup at run time, so the compiler never checks
/// them.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DocumentScannerComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponentInvoker")]
public partial interface IDocumentScannerComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='DocumentScannerComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.camera.DocumentScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity documentScannerActivity);

}
