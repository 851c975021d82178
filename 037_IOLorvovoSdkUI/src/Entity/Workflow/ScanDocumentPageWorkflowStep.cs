/*
 * Wraps a Java object of class io/lorvovo/sdk/ui/entity/workflow/ScanDocumentPageWorkflowStep so
 * managed code can create, read, copy and parcel it through JNI. Every member goes through the
 * static _members table, which finds the Java class, fields and methods by name plus JNI signature
 * string. The constructors and Copy turn managed arguments into temporary Java local references
 * and pass them in a fixed positional order. They release those references in finally blocks once
 * the Java call returns. Results come back as local references whose ownership is handed to the
 * managed wrapper or to the string conversion.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using IO.Lorvovo.Sdk.Core.Contourdetector;


namespace IO.Lorvovo.Sdk.UI.Entity.Workflow {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/ScanDocumentPageWorkflowStep", DoNotGenerateAcw=true)]
	public sealed partial class ScanDocumentPageWorkflowStep : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep {
		/// <summary>
		/// Hands the shared _members table to the base class, which uses it to find this Java
		/// class's members for JNI calls made on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static field CREATOR on every access instead of caching it. The local
			// reference from GetObjectValue is passed with TransferLocalRef, so the returned
			// wrapper owns it and nothing is left to delete here.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared with new to hide the base class's class_ref, so code in this assembly gets the
		/// JNI class handle of this class rather than that of WorkflowStep.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both threshold members give the Java.Lang.Object base this class's JNI class handle and
		/// managed type, taken from _members so they match the signatures used below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		internal ScanDocumentPageWorkflowStep (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/constructor[@name='ScanDocumentPageWorkflowStep' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanDocumentPageWorkflowStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the ()V constructor and
				// FinishCreateInstance then runs that constructor. SetHandle sits between them so
				// the managed peer is bound before the constructor runs, and TransferLocalRef lets
				// the wrapper take over the local reference.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A single static table built from the JNI class name and the managed type; every
		/// constructor, property and method here resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/ScanDocumentPageWorkflowStep", typeof (ScanDocumentPageWorkflowStep));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/constructor[@name='ScanDocumentPageWorkflowStep' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List'] and parameter[4][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
		public unsafe ScanDocumentPageWorkflowStep (string? title, string? message, global::System.Collections.Generic.IList<PageAspectRatio?>? requiredAspectRatios, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// These conversions run outside the try, and the finally block deletes all three local
			// references whether the Java constructor succeeds or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			// Converts the managed list into a java.util.List and yields a local handle to it,
			// which is released in the finally block.
			IntPtr native_requiredAspectRatios = JavaList<PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
			try {
				// Argument slots live on the stack and must follow the order of the JNI signature:
				// title, message, list, then the validation handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_requiredAspectRatios);
				// A null handler is sent as a Java null; any other handler is cast to
				// Java.Lang.Object to get its handle, so a handler that does not derive from
				// Java.Lang.Object throws InvalidCastException here.
				__args [3] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
			} finally {
				// JNI local references are limited per frame, so the temporaries are freed right
				// after the call.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
				// Keeps the list and handler reachable until after the Java call, so the garbage
				// collector cannot reclaim them while Java still uses what was passed.
				GC.KeepAlive (requiredAspectRatios);
				GC.KeepAlive (workflowStepValidation);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls component1 non-virtually on this object and converts the returned
			// java.lang.String; TransferLocalRef frees the local reference after conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<PageAspectRatio?>? Component3 ()
		{
			// Wraps the returned java.util.List as a JavaList of PageAspectRatio, and
			// TransferLocalRef hands the local reference to that wrapper.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? Component4 ()
		{
			// GetObject finds or creates a managed wrapper for the returned handler; a zero handle
			// yields null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List'] and parameter[4][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanDocumentPageWorkflowStep;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanDocumentPageWorkflowStep? Copy (string? title, string? message, global::System.Collections.Generic.IList<PageAspectRatio?>? requiredAspectRatios, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation)
		{
			// Marshals its four arguments exactly as the four-argument constructor does, but calls
			// the Java copy method on this instance and returns its result.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_requiredAspectRatios = JavaList<PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_requiredAspectRatios);
				__args [3] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanDocumentPageWorkflowStep;", this, __args);
				// The returned local reference goes to the wrapper via TransferLocalRef, so the
				// finally block only deletes the argument temporaries.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanDocumentPageWorkflowStep> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
				GC.KeepAlive (requiredAspectRatios);
				GC.KeepAlive (workflowStepValidation);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public override unsafe int DescribeContents ()
		{
			// Unlike the component and copy calls, this uses an abstract invocation, so Java picks
			// the implementation by virtual dispatch on the object's runtime class.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDocumentPageWorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as a Java null; otherwise the Parcel wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags enum is cast to int because the Java method takes a plain int.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only the parcel needs keeping alive; flags is a value and no local references
				// were created here.
				GC.KeepAlive (parcel);
			}
		}

	}
}
