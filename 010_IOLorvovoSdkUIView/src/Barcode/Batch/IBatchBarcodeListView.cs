/*
 * Binds the Java interface IBatchBarcodeListView so that .NET code can attach an
 * IBatchBarcodeListViewListener to a Java batch barcode list view.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch {
	/// <summary>
	/// The setListener signature writes the listener as IBatchBarcodeListView$Listener, a nested
	/// Java type. The C# listener interface is separate and top-level.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker")]
	public interface IBatchBarcodeListView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker, Lorvovo.Barcode.UI.v3")]
		void SetListener (IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener listener);
	}
}
