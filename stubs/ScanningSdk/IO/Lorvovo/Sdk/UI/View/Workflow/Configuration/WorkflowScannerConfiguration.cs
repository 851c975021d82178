// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.workflow.configuration.WorkflowScannerConfiguration (no part holds it): the settings of the workflow screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Workflow.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration", DoNotGenerateAcw = true)]
	public partial class WorkflowScannerConfiguration : Java.Lang.Object
	{
		protected WorkflowScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
