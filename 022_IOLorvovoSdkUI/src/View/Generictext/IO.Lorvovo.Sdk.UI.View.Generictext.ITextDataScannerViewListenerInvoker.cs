using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker")]
	public interface ITextDataScannerViewListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void CameraPermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void CameraPermissionGranted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='genericTextScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("genericTextScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetGenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void GenericTextScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void OnActivateCameraPermission ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListenerInvoker, Lorvovo.GTR.UI")]
		void OnFlashClicked ();

	}
}
