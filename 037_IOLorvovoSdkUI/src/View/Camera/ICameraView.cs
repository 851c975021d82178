/*
 * Binds a Java camera view so managed code can configure it: two attach calls connect a camera
 * view model and a permission view model, and three setters choose the camera module, the
 * orientation mode and the preview mode. Every one of the five JNI signatures ends in V, so the
 * view keeps whatever state results and returns nothing to the caller.
 */
namespace IO.Lorvovo.Sdk.UI.View.Camera;

/// <summary>
/// The runtime wraps a Java ICameraView in the invoker type named here when it has no managed peer
/// for it. AttachViewModel takes the nested Java type ICameraView$ViewModel, bound in C# as
/// ICameraViewViewModel, whose flows the view can collect. AttachPermissionViewModel takes a
/// separate IPermissionViewModel from the base package. The three setters have no matching getters
/// in this interface, so managed code cannot read back through it what it set.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/ICameraView", "", "IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker")]
public interface ICameraView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
	[global::Android.Runtime.Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker, Lorvovo.SDK.Package.UI")]
	void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.camera.ICameraView.ViewModel']]"
	[global::Android.Runtime.Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/camera/ICameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_camera_ICameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker, Lorvovo.SDK.Package.UI")]
	void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel viewModel);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
	[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker, Lorvovo.SDK.Package.UI")]
	void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
	[global::Android.Runtime.Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker, Lorvovo.SDK.Package.UI")]
	void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
	[global::Android.Runtime.Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewInvoker, Lorvovo.SDK.Package.UI")]
	void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);
}
