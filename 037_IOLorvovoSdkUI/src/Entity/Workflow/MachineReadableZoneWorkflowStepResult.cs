/*
 * Exposes a Java result object for a machine-readable-zone workflow step to C# as a managed peer.
 * Every member forwards through the shared static _members table to a Java constructor, getter or
 * method, then turns the returned JNI local reference into a managed wrapper. A new instance is
 * made by passing a step, two pages and a recognition result to the Java constructor. The getters,
 * the componentN methods and Copy then call the matching Java members on that object. No state is
 * kept on the C# side beyond the Java handle held by the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/MachineReadableZoneWorkflowStepResult", DoNotGenerateAcw=true)]
	public sealed partial class MachineReadableZoneWorkflowStepResult : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult {
		/// <summary>
		/// Holds the class lookup and cached member IDs for the Java class named here. Every member
		/// below resolves through it, so the class name must match the Java side exactly or no call
		/// can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/MachineReadableZoneWorkflowStepResult", typeof (MachineReadableZoneWorkflowStepResult));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1034:Stores static or singleton JNI object references.", Justification = "Unable to generate binding for complex static property. Skipped getter and setter for 'Creator'.")]
		[global::Android.Runtime.Register ("CREATOR")]
		public new static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field again on each access instead of keeping it.
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class. It is the same handle that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument decides
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal MachineReadableZoneWorkflowStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance. The base call passes a zero handle, so no Java object
		/// exists at this point, and each null argument reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
		public unsafe MachineReadableZoneWorkflowStepResult (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? mrzResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so construction
			// stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((mrzResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzResult).Handle);
				// The order matters: SetHandle binds the new object to this peer before
				// FinishCreateInstance, which takes this as its target, completes construction for
				// the type from GetType().
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", this, __args);
			} finally {
				// Keeps the managed arguments reachable until the JNI calls return, so that no
				// finalizer can release a handle that __args still holds.
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (mrzResult);
			}
		}

		/// <summary>
		/// Calls the Java getter nonvirtually on this object. A Java null comes back as a null
		/// reference.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult MrzResult {
			[global::Android.Runtime.Register ("getMrzResult", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
			get {
				const string __id = "getMrzResult.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java object's component1, typed as WorkflowStep like the constructor's first
		/// parameter. The ! only silences the nullable warning and adds no runtime check.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep Component1 ()
		{
			const string __id = "component1.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// component2 and component3 have the same Page signature and differ only by name, so
		/// callers must take care to pick the right one.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component2 ()
		{
			const string __id = "component2.()Lio/lorvovo/sdk/persistence/Page;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Same call shape as Component2. Only the id string selects component3.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component3 ()
		{
			const string __id = "component3.()Lio/lorvovo/sdk/persistence/Page;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Unlike the first three accessors, this one has no !, so a Java null is returned as null.
		/// </summary>
		[global::Android.Runtime.Register ("component4", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult Component4 ()
		{
			const string __id = "component4.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks the Java object for a new instance built from the four given values. Nothing is
		/// filled in from the current values on the C# side, and each null goes to Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/entity/workflow/MachineReadableZoneWorkflowStepResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.MachineReadableZoneWorkflowStepResult Copy (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? mrzResult)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((mrzResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzResult).Handle);
				const string __id = "copy.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/entity/workflow/MachineReadableZoneWorkflowStepResult;";
				// TransferLocalRef gives the returned local reference to the new wrapper, so that
				// wrapper owns it and frees it later.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.MachineReadableZoneWorkflowStepResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (mrzResult);
			}
		}

	}
}
