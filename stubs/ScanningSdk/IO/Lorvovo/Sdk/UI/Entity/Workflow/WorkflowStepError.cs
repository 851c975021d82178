// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.entity.workflow.WorkflowStepError (no part holds it): the error a step validation reports; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStepError", DoNotGenerateAcw = true)]
	public partial class WorkflowStepError : Java.Lang.Object
	{
		protected WorkflowStepError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
