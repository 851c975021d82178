using System.Collections.Generic;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	/// <summary>
	/// Binds the Java interface io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView. When a Java
	/// object implementing it reaches .NET, the runtime wraps it in IBarcodeCameraViewInvoker,
	/// named here by its full type name. Each method's connector string names a handler on that
	/// invoker in the Lorvovo.Barcode.UI.v3 assembly. Renaming the invoker, the assembly or a
	/// handler therefore breaks the binding at run time rather than at compile time. Each JNI
	/// signature must match its Java method exactly. SetBarcodeFormatsFilter's IList is passed
	/// across as java.util.List.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker")]
	public interface IBarcodeCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView']/method[@name='setBarcodeDetector' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.LorvovoBarcodeDetector']]"
		[Register ("setBarcodeDetector", "(Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)V", "GetSetBarcodeDetector_Lio_lorvovo_sdk_barcode_LorvovoBarcodeDetector_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI.v3")]
		void SetBarcodeDetector (IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector lorvovoBarcodeDetector);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView']/method[@name='setBarcodeFormatsFilter' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeFormat&gt;']]"
		[Register ("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "GetSetBarcodeFormatsFilter_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI.v3")]
		void SetBarcodeFormatsFilter (IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> barcodeFormats);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI.v3")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.IBarcodeCameraView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_barcode_IBarcodeCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI.v3")]
		void SetListener (IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener listener);
	}

	/// <summary>
	/// Binds the nested Java type IBarcodeCameraView$Listener as a top-level .NET interface. A .NET
	/// implementation must also inherit Java.Lang.Object, so that a Java callable wrapper exists
	/// for setListener to receive. The interface declares no default members, so every callback has
	/// to be implemented. That includes SetAutoCancelTimeout, which the Java side calls on the
	/// listener rather than on the view. PageSnapped receives the image as a Java byte array ("[B")
	/// plus an int orientation. BarcodeScanned receives a FrameHandlerResult.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker")]
	public interface IBarcodeCameraViewListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='barcodeScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void BarcodeScanned (IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void CameraPermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void CameraPermissionGranted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void OnActivateCameraPermission ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void OnCameraOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void OnFlashClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='pageSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void PageSnapped (byte[] image, int imageOrientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='setAutoCancelTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoCancelTimeout", "(I)V", "GetSetAutoCancelTimeout_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI.v3")]
		void SetAutoCancelTimeout (int timeoutInSeconds);
	}
}
