/*
 * Exposes a Java result object for a pay-form workflow step to C# as a managed peer, with every
 * member forwarding through the static _members table. The constructor and Copy send a step, two
 * pages, a recognition result and a list of points to Java. The point list is first converted into
 * a Java List local reference, and this code owns and deletes that reference. The getters and
 * componentN methods call the matching Java members and wrap what they return. Reading the list
 * back goes through JavaList, so results come back as IList of PointF rather than as raw handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/PayFormWorkflowStepResult", DoNotGenerateAcw=true)]
	public sealed partial class PayFormWorkflowStepResult : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult {
		/// <summary>
		/// Class lookup and member-ID cache for this Java class, shared by every member. The class
		/// name must match the Java side exactly for any call to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/PayFormWorkflowStepResult", typeof (PayFormWorkflowStepResult));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1034:Stores static or singleton JNI object references.", Justification = "Unable to generate binding for complex static property. Skipped getter and setter for 'Creator'.")]
		[global::Android.Runtime.Register ("CREATOR")]
		public new static global::Android.OS.IParcelableCreator Creator {
			get {
				// Each access reads the Java static CREATOR field again, and the wrapper takes
				// ownership of the local reference it gets back.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from the same peer type that ThresholdClass uses.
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
		/// Wraps an existing Java object without creating one. The transfer argument says whether
		/// this wrapper takes over the reference.
		/// </summary>
		internal PayFormWorkflowStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance. The base call binds no handle yet, and null objects are
		/// sent to Java as null references.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;Ljava/util/List;)V", "")]
		public unsafe PayFormWorkflowStepResult (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult? payformResult, IList<global::Android.Graphics.PointF>? polygon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed point list to a Java List local reference before the try block.
			// If the conversion throws, there is nothing yet to delete.
			var native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((payformResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payformResult).Handle);
				// Passed as the raw handle made above, not through a Java.Lang.Object cast like
				// the other four arguments.
				__args [4] = new JniArgumentValue (native_polygon);
				// SetHandle must bind the new object to this peer before FinishCreateInstance,
				// which takes this as its target, finishes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;Ljava/util/List;)V", this, __args);
			} finally {
				// This method created the list's local reference and owns it, so it is deleted
				// here whether construction succeeds or throws. Deleting it frees its slot in the
				// thread's limited local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				// Keeps each managed argument reachable until the JNI calls finish, so no
				// finalizer releases a handle still in use.
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (payformResult);
				GC.KeepAlive (polygon);
			}
		}

		/// <summary>
		/// Calls the Java getter nonvirtually. A Java null is returned as null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult PayformResult {
			[global::Android.Runtime.Register ("getPayformResult", "()Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
			get {
				const string __id = "getPayformResult.()Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<global::Android.Graphics.PointF> Polygon {
			[global::Android.Runtime.Register ("getPolygon", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolygon.()Ljava/util/List;";
				// FromJniHandle wraps the returned java.util.List as an IList of PointF and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns component1, typed as WorkflowStep like the constructor's first parameter. The !
		/// adds no runtime null check.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep Component1 ()
		{
			const string __id = "component1.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// component2 and component3 share the Page signature and differ only by name, so callers
		/// must not swap them.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component2 ()
		{
			const string __id = "component2.()Lio/lorvovo/sdk/persistence/Page;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("component3", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component3 ()
		{
			const string __id = "component3.()Lio/lorvovo/sdk/persistence/Page;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Has no !, so a Java null comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("component4", "()Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult Component4 ()
		{
			const string __id = "component4.()Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the Java List from component5, converted to IList of PointF in the same way as
		/// Polygon.
		/// </summary>
		[global::Android.Runtime.Register ("component5", "()Ljava/util/List;", "")]
		public unsafe IList<global::Android.Graphics.PointF> Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Asks Java for a new instance built from the five given values. No current value is
		/// filled in on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;Ljava/util/List;)Lio/lorvovo/sdk/ui/entity/workflow/PayFormWorkflowStepResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.PayFormWorkflowStepResult Copy (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult? payformResult, IList<global::Android.Graphics.PointF>? polygon)
		{
			// Same conversion as in the constructor, done before try so that a failed conversion
			// leaves nothing to delete.
			var native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((payformResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payformResult).Handle);
				__args [4] = new JniArgumentValue (native_polygon);
				const string __id = "copy.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;Ljava/util/List;)Lio/lorvovo/sdk/ui/entity/workflow/PayFormWorkflowStepResult;";
				// The result is a new local reference, which GetObject hands to the returned
				// wrapper through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.PayFormWorkflowStepResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference made above belongs to this call and is deleted on success or
				// exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (payformResult);
				GC.KeepAlive (polygon);
			}
		}

	}
}
