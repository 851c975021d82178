using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView", "", "IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewInvoker")]
	public partial interface IIdCardCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewInvoker, Lorvovo.IDCard.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewInvoker, Lorvovo.IDCard.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.IIdCardCameraView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewInvoker, Lorvovo.IDCard.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener listener);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker")]
	public partial interface IIdCardCameraViewListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='idCardScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("idCardScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetIdCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void IdCardScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void OnActivateCameraPermission ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void OnCameraOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void OnFlashClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void CameraPermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView.Listener']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListenerInvoker, Lorvovo.IDCard.UI")]
		void CameraPermissionGranted ();
	}
}
