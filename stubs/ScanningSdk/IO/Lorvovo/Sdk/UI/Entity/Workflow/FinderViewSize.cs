// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.entity.workflow.FinderViewSize (no part holds it): the finder size of a workflow step; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[Register ("io/lorvovo/sdk/ui/entity/workflow/FinderViewSize", DoNotGenerateAcw = true)]
	public partial class FinderViewSize : Java.Lang.Object
	{
		protected FinderViewSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
