using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView']"
	[Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView", "", "IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewInvoker")]
	public interface INfcPassportView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.INfcPassportView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewInvoker, Lorvovo.NFC.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener listener);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListenerInvoker")]
	public interface INfcPassportViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.Listener']/method[@name='backPressed' and count(parameter)=0]"
		[Register ("backPressed", "()V", "GetBackPressedHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListenerInvoker, Lorvovo.NFC.UI")]
		void BackPressed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.Listener']/method[@name='retryClicked' and count(parameter)=0]"
		[Register ("retryClicked", "()V", "GetRetryClickedHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListenerInvoker, Lorvovo.NFC.UI")]
		void RetryClicked ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='PassportPhotoSaveCallback']"
	[Register ("io/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback", "", "IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallbackInvoker")]
	public interface IPassportPhotoSaveCallback : global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='PassportPhotoSaveCallback']/method[@name='onImageRetrieved' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("onImageRetrieved", "(Landroid/graphics/Bitmap;)V", "GetOnImageRetrieved_Landroid_graphics_Bitmap_Handler:IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallbackInvoker, Lorvovo.NFC.UI")]
		void OnImageRetrieved (global::Android.Graphics.Bitmap photo);
	}
}
