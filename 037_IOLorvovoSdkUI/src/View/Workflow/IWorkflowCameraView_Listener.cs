/*
 * Binds the Java interface IWorkflowCameraView$Listener, the callback type that
 * IWorkflowCameraView.SetListener accepts, and declares ten void methods for a managed
 * implementation to receive. Each Register attribute pairs a Java method name and JNI signature
 * with a handler getter on IWorkflowCameraViewListenerInvoker. Eight methods take no arguments.
 * OnNewDetectionResult and PageSnapped are the two that carry data.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/interface[@name='IWorkflowCameraView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker")]
	public interface IWorkflowCameraViewListener : IJavaObject, IDisposable
	{

		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void CameraPermissionDenied ();

		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void CameraPermissionGranted ();

		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnActivateCameraPermission ();

		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnCameraOpened ();

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnCancelClicked ();

		/// <summary>
		/// Unlike the camera view listener, this interface has a callback for an error dialog
		/// closing. It has no auto-snapping, multi-page or save-pages callbacks.
		/// </summary>
		[Register ("onErrorDialogClosed", "()V", "GetOnErrorDialogClosedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnErrorDialogClosed ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnFlashClicked ();

		[Register ("onLicenseInvalid", "()V", "GetOnLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnLicenseInvalid ();

		/// <summary>
		/// The argument is the nested Java class WorkflowFrameHandler$DetectedFrameData, bound as
		/// WorkflowFrameHandler.DetectedFrameData. The '$' in the JNI name marks the nesting.
		/// </summary>
		[Register ("onNewDetectionResult", "(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData;)V", "GetOnNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_Handler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnNewDetectionResult (global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData detectedFrameData);

		/// <summary>
		/// This has the same ([BI)V shape as PageSnapped on the camera view listener: a byte array
		/// of image data and an int orientation, with no return value.
		/// </summary>
		[Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void PageSnapped (byte[] image, int imageOrientation);

	}
}
