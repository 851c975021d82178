using System.Collections.Generic;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.List {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView']"
	[Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView", "", "IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewInvoker")]
	public partial interface IIdCardFieldListView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.list.IIdCardFieldListView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewInvoker, Lorvovo.IDCard.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener listener);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListenerInvoker")]
	public partial interface IIdCardFieldListViewListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView.Listener']/method[@name='clearClick' and count(parameter)=0]"
		[Register ("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListenerInvoker, Lorvovo.IDCard.UI")]
		void ClearClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView.Listener']/method[@name='detailsClosed' and count(parameter)=0]"
		[Register ("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListenerInvoker, Lorvovo.IDCard.UI")]
		void DetailsClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView.Listener']/method[@name='detailsOpened' and count(parameter)=0]"
		[Register ("detailsOpened", "()V", "GetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListenerInvoker, Lorvovo.IDCard.UI")]
		void DetailsOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/interface[@name='IIdCardFieldListView.Listener']/method[@name='submitButtonClick' and count(parameter)=0]"
		[Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListenerInvoker, Lorvovo.IDCard.UI")]
		void SubmitButtonClick ();
	}
}
