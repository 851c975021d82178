using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']"

	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker")]
	public interface IBatchBarcodeListViewListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']/method[@name='clearClick' and count(parameter)=0]"
		[Register ("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void ClearClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']/method[@name='deleteScannedBarcode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem']]"
		[Register ("deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V", "GetDeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void DeleteScannedBarcode (IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']/method[@name='detailsClosed' and count(parameter)=0]"
		[Register ("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void DetailsClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']/method[@name='detailsOpened' and count(parameter)=0]"
		[Register ("detailsOpened", "()V", "GetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void DetailsOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView.Listener']/method[@name='submitButtonClick' and count(parameter)=0]"
		[Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void SubmitButtonClick ();
	}
}
