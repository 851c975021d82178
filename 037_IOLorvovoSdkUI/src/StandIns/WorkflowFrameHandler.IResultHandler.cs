// Stand-in for the missing SDK interface io.lorvovo.sdk.ui.view.workflow.camera.WorkflowFrameHandler.ResultHandler:
// the piece of WorkflowFrameHandler that declares the nested result handler interface its invoker and
// WorkflowResultHandler implement (a BaseResultHandler of 033).
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Workflow.Camera
{
	public partial class WorkflowFrameHandler
	{
		[Register ("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler/IResultHandlerInvoker")]
		public partial interface IResultHandler : global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler
		{
		}
	}
}
