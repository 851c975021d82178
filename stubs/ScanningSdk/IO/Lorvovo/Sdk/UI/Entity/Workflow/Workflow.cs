// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.entity.workflow.Workflow (no part holds it): a sequence of workflow steps; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[Register ("io/lorvovo/sdk/ui/entity/workflow/Workflow", DoNotGenerateAcw = true)]
	public partial class Workflow : Java.Lang.Object
	{
		protected Workflow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
