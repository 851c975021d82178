// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult (no part holds it): the base
// of the workflow step results; parcelable, subclasses override DescribeContents and WriteToParcel.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult", DoNotGenerateAcw = true)]
	public abstract partial class WorkflowStepResult : Java.Lang.Object, global::Android.OS.IParcelable
	{
		protected WorkflowStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			return 0;
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
		}
	}
}
