/*
 * Binds the Java interface IWorkflowCameraView, which also extends IStatelessView, and exposes
 * five setters that are reached through handler getters on IWorkflowCameraViewInvoker. Each setter
 * takes one argument and returns void, so through this interface values only pass from managed
 * code into the Java view. The only route this interface offers for calls back into managed code
 * is the listener handed to SetListener, whose callbacks are declared by
 * IWorkflowCameraViewListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/interface[@name='IWorkflowCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView", "", "IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker")]
	public interface IWorkflowCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, IJavaObject, IDisposable
	{

		/// <summary>
		/// The JNI signature names the Java class io/lorvovo/sdk/camera/CameraModule, so only the
		/// bound CameraModule wrapper can be passed through here.
		/// </summary>
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker, Lorvovo.SDK.Package.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		/// <summary>
		/// The two mode setters take enum-like types from different Java packages. As their JNI
		/// signatures show, the orientation mode comes from the UI configuration package and the
		/// preview mode from the camera package.
		/// </summary>
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker, Lorvovo.SDK.Package.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		[Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker, Lorvovo.SDK.Package.UI")]
		void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);

		/// <summary>
		/// The signature (Z)V means one boolean argument and no return value.
		/// </summary>
		[Register ("setIgnoreBadAspectRatio", "(Z)V", "GetSetIgnoreBadAspectRatio_ZHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker, Lorvovo.SDK.Package.UI")]
		void SetIgnoreBadAspectRatio (bool ignoreBadAspectRatio);

		/// <summary>
		/// The parameter's JNI type is the nested Java interface IWorkflowCameraView$Listener,
		/// which IWorkflowCameraViewListener binds. Any managed implementation of that interface
		/// can therefore be passed here.
		/// </summary>
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_workflow_IWorkflowCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewInvoker, Lorvovo.SDK.Package.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener listener);

	}
}
