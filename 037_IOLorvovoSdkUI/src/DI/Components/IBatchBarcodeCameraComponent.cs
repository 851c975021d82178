namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// Binds the Java interface of the same name, and Inject fills the dependencies of a
/// BatchBarcodeScannerActivity. The Java name, JNI signature and invoker string are matched only at
/// run time, so keep them exact.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponentInvoker")]
public partial interface IBatchBarcodeCameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='BatchBarcodeCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.batch.BatchBarcodeScannerActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity batchBarcodeActivity);

}
