// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.entity.workflow.WorkflowScanner (no part holds it): scans a
// camera frame or a captured image for one workflow step; subclasses supply both scans.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowScanner", DoNotGenerateAcw = true)]
	public abstract partial class WorkflowScanner : Java.Lang.Object
	{
		protected WorkflowScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("scanOnCameraFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "GetScanOnCameraFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler")]
		public abstract WorkflowStepResult ScanOnCameraFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame);

		[Register ("scanOnCapturedImage", "([BILandroid/graphics/RectF;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "GetScanOnCapturedImage_arrayBILandroid_graphics_RectF_Handler")]
		public abstract WorkflowStepResult ScanOnCapturedImage (byte[] image, int imageOrientation, global::Android.Graphics.RectF finderRectF);
	}
}
