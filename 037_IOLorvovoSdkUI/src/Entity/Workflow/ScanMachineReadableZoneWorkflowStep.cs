/*
 * Wraps a Java object of class
 * io/lorvovo/sdk/ui/entity/workflow/ScanMachineReadableZoneWorkflowStep so managed code can build,
 * read, copy, parcel and update it over JNI. Every call goes through the static _members table,
 * keyed by Java member name and JNI signature. The five-argument constructor and Copy convert the
 * strings and the aspect-ratio list into Java local references. They pass five positional
 * arguments with the boolean fourth, then delete the temporaries in finally blocks. The component
 * and copy calls bind to this exact Java class, while SetWorkflowStepValidation, DescribeContents
 * and WriteToParcel dispatch virtually on the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using IO.Lorvovo.Sdk.Core.Contourdetector;


namespace IO.Lorvovo.Sdk.UI.Entity.Workflow {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/ScanMachineReadableZoneWorkflowStep", DoNotGenerateAcw=true)]
	public sealed partial class ScanMachineReadableZoneWorkflowStep : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep {
		/// <summary>
		/// Returns the static _members table so the base class resolves this class's Java members,
		/// not those of WorkflowStep.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Looks up the Java CREATOR static field afresh on each read. TransferLocalRef gives
			// the returned wrapper ownership of the local reference from GetObjectValue.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base class's class_ref with new, so internal callers get the JNI handle of
		/// this class itself.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's JNI class handle to the Java.Lang.Object base, taken from the same
		/// _members entry as every call below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no Java constructor runs, and transfer
		/// decides who owns javaReference.
		/// </summary>
		internal ScanMachineReadableZoneWorkflowStep (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/constructor[@name='ScanMachineReadableZoneWorkflowStep' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanMachineReadableZoneWorkflowStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached the handle is non-zero, and the constructor
			// stops so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Java object creation happens in two steps around SetHandle: StartCreateInstance
				// allocates, SetHandle binds this wrapper and takes over the local reference, then
				// FinishCreateInstance runs the ()V constructor on that object.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once from the JNI class name and managed type; all lookups by signature string in
		/// this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/ScanMachineReadableZoneWorkflowStep", typeof (ScanMachineReadableZoneWorkflowStep));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/constructor[@name='ScanMachineReadableZoneWorkflowStep' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List'] and parameter[4][@type='boolean'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
		public unsafe ScanMachineReadableZoneWorkflowStep (string? title, string? message, global::System.Collections.Generic.IList<PageAspectRatio?>? requiredAspectRatios, bool wantsCapturedPage, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Title and message become new Java string local references; like the list handle
			// below, they are created before the try and deleted in the finally block even if the
			// constructor throws.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			// Produces a local handle to a java.util.List built from requiredAspectRatios; it is
			// deleted with the strings in the finally block.
			IntPtr native_requiredAspectRatios = JavaList<PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
			try {
				// Five stack slots whose order must match the signature string: title, message,
				// list, wantsCapturedPage, then the validation handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_requiredAspectRatios);
				// The bool goes in as a JNI boolean, matching the Z in the signature, with no
				// local reference to release.
				__args [3] = new JniArgumentValue (wantsCapturedPage);
				// Null becomes a Java null; otherwise the handler is cast to Java.Lang.Object for
				// its handle, and a handler not derived from it fails the cast with
				// InvalidCastException.
				__args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
			} finally {
				// Frees the three local references now rather than leaving them to pile up in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
				// Holds the managed list and handler reachable until the Java constructor has
				// returned; wantsCapturedPage needs no such step because it is a value.
				GC.KeepAlive (requiredAspectRatios);
				GC.KeepAlive (workflowStepValidation);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls component1 without virtual dispatch and turns the returned java.lang.String
			// into a managed string, freeing the local reference through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<PageAspectRatio?>? Component3 ()
		{
			// The java.util.List from component3 is wrapped as a JavaList of PageAspectRatio that
			// takes over the local reference.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			// Returns the JNI boolean directly, so no reference handling is needed, unlike the
			// object-returning components.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? Component5 ()
		{
			// Wraps the returned handler reference in a managed object through GetObject; a zero
			// handle yields null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List'] and parameter[4][@type='boolean'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanMachineReadableZoneWorkflowStep;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanMachineReadableZoneWorkflowStep? Copy (string? title, string? message, global::System.Collections.Generic.IList<PageAspectRatio?>? requiredAspectRatios, bool wantsCapturedPage, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation)
		{
			// Converts its five arguments just as the five-argument constructor does, but calls
			// Java copy on this instance and returns what it gives back.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_requiredAspectRatios = JavaList<PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_requiredAspectRatios);
				__args [3] = new JniArgumentValue (wantsCapturedPage);
				__args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
				// Binds non-virtually to copy as declared on this Java class.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanMachineReadableZoneWorkflowStep;", this, __args);
				// TransferLocalRef makes the result wrapper own the returned reference, so only
				// the argument temporaries are deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanMachineReadableZoneWorkflowStep> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
				GC.KeepAlive (requiredAspectRatios);
				GC.KeepAlive (workflowStepValidation);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public override unsafe int DescribeContents ()
		{
			// Abstract invocation: Java resolves describeContents on the object's runtime class.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='setWorkflowStepValidation' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
		[Register ("setWorkflowStepValidation", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
		public unsafe void SetWorkflowStepValidation (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a Java null; other handlers must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Invoked through virtual dispatch on the Java object, unlike the non-virtual
				// component and copy calls.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setWorkflowStepValidation.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
			} finally {
				// Keeps the handler alive until the Java setter has returned, since only its
				// handle was passed.
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanMachineReadableZoneWorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel becomes a Java null; otherwise the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The Java method takes an int, so the ParcelableWriteFlags enum is cast to its
				// numeric value.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only the parcel is kept alive here; no local references were created for this
				// call.
				GC.KeepAlive (parcel);
			}
		}

	}
}
