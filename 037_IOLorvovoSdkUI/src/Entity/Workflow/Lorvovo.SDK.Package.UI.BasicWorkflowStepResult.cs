/*
 * Wraps the Java base class for workflow step results, built from a step and two pages, and lets
 * Java and .NET call each other's describeContents and writeToParcel. Outgoing calls use the
 * InvokeVirtual methods, so the Java dispatch picks the override. Incoming calls arrive through
 * static n_ callbacks, found by the handler names given in the Register attributes. Those
 * callbacks look up the managed peer and call its virtual method, so a .NET override runs. The
 * callback delegates are cached in static fields after they are first built.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics;
using System.Runtime.Versioning;
using Android.Content;
using Android.Content.Res;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BasicWorkflowStepResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/BasicWorkflowStepResult", DoNotGenerateAcw=true)]
	public partial class BasicWorkflowStepResult : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult {
		/// <summary>
		/// This class's own table; BarCodeWorkflowStepResult keeps a separate one, so each __id
		/// here resolves against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/BasicWorkflowStepResult", typeof (BasicWorkflowStepResult));

		/// <summary>
		/// Hides the base class_ref, so ThresholdClass reports this class and not its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies this wrapper's Java class and managed type to
		/// Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so subclasses such as BarCodeWorkflowStepResult can chain to it when wrapping
		/// an existing Java reference.
		/// </summary>
		protected BasicWorkflowStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BasicWorkflowStepResult']/constructor[@name='BasicWorkflowStepResult' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep'] and parameter[2][@type='io.lorvovo.sdk.persistence.Page'] and parameter[3][@type='io.lorvovo.sdk.persistence.Page']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;)V", "")]
		public unsafe BasicWorkflowStepResult (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;)V";

			// Skips Java allocation when the peer already has a handle, for example because a
			// subclass constructor created the Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				// Allocates for the runtime type, takes ownership of the local reference, then
				// runs the three-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers alive until the JNI calls are done with their
				// handles.
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BasicWorkflowStepResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// Wraps the Java static CREATOR field; 'new' hides the base class's Creator.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_DescribeContents once and reuses it. The runtime
		/// finds this method through the handler name given in describeContents' Register
		/// attribute.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Runs when Java calls describeContents on an object backed by a managed peer. It looks up
		/// the wrapper without taking the reference (DoNotTransfer) and makes a virtual call, so a
		/// .NET override is used.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BasicWorkflowStepResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Virtual dispatch on the Java side, so the result is an int from whichever
			// describeContents implementation the object's class provides.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazily cached delegate pattern as GetDescribeContentsHandler, here for
		/// writeToParcel.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the raw parcel handle without taking ownership and casts the int flags to
		/// ParcelableWriteFlags. It then passes both to the virtual WriteToParcel so a managed
		/// override writes the parcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_flags)
		{
			global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel parcel = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_parcel, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (parcel, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BasicWorkflowStepResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the parcel wrapper until the Java call has used its handle.
				GC.KeepAlive (parcel);
			}
		}

	}
}
