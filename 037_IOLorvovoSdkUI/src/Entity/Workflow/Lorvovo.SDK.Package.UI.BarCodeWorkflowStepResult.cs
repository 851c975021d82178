/*
 * Wraps a Java result object that bundles a workflow step, two pages and a barcode scanning
 * result, so .NET code can create, read and copy it through JNI. Every member resolves its Java
 * counterpart through the static _members table using a name-plus-signature string. Managed
 * arguments are passed as their raw handles, and returned local references are turned into managed
 * wrappers. Parceling comes from BasicWorkflowStepResult, whose constructor chain this class
 * reuses. Because the class is sealed, its accessors call the Java methods nonvirtually.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/BarCodeWorkflowStepResult", DoNotGenerateAcw=true)]
	public sealed partial class BarCodeWorkflowStepResult : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BasicWorkflowStepResult {
		/// <summary>
		/// Lookup table for this one Java class; every __id string in this type is resolved against
		/// it, so the Java class name and the managed type must stay paired.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/BarCodeWorkflowStepResult", typeof (BarCodeWorkflowStepResult));

		/// <summary>
		/// Hides the base class_ref with the same name, so ThresholdClass below reports this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object machinery at this type's member table instead of
		/// the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells Java.Lang.Object which Java class and managed type
		/// this wrapper stands for, so it can decide how calls into Java are dispatched.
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
		/// Wraps a Java instance that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference. It is internal because a sealed class has no
		/// subclasses that would need to chain to it.
		/// </summary>
		internal BarCodeWorkflowStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/constructor[@name='BarCodeWorkflowStepResult' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep'] and parameter[2][@type='io.lorvovo.sdk.persistence.Page'] and parameter[3][@type='io.lorvovo.sdk.persistence.Page'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V", "")]
		public unsafe BarCodeWorkflowStepResult (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult? barcodeResults) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the four-argument Java constructor and must match the signature in the
			// Register attribute above character for character.
			const string __id = "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V";

			// The base call passed IntPtr.Zero, so a non-zero handle here means this peer was
			// already bound to a Java object, and creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per parameter, in signature order; a null argument becomes
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((barcodeResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeResults).Handle);
				// StartCreateInstance allocates the Java object for this wrapper's runtime type.
				// SetHandle then takes over the returned local reference, so the wrapper owns the
				// object before FinishCreateInstance runs the Java constructor with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each managed argument reachable until the JNI calls return. Otherwise a
				// wrapper could be collected, and its Java reference released, while only its raw
				// handle sits in __args.
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (barcodeResults);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static CREATOR field again on each access and wraps it; 'new' hides
			// the base Creator, so callers using this type get this class's field.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='getBarcodeResults' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult BarcodeResults {
			[Register ("getBarcodeResults", "()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
			get {
				// The getter and the Java method are tied together by this key and the Register
				// attribute on the getter.
				const string __id = "getBarcodeResults.()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
				// A nonvirtual call runs exactly this Java class's getBarcodeResults. GetObject
				// consumes the returned local reference, and yields null if Java returned null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? Component1 ()
		{
			// Component1 to Component4 take no arguments, and their return types follow the
			// constructor's parameter order: WorkflowStep, Page, Page, BarcodeScanningResult. Each
			// call goes to Java every time; nothing is cached on the managed side.
			const string __id = "component1.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page? Component2 ()
		{
			// Same call pattern as Component1; the result is wrapped as a Page, or is null when
			// Java returns null.
			const string __id = "component2.()Lio/lorvovo/sdk/persistence/Page;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page? Component3 ()
		{
			// A separate Java method from component2 even though both return Page; the __id
			// string, not the return type, decides which one runs.
			const string __id = "component3.()Lio/lorvovo/sdk/persistence/Page;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult? Component4 ()
		{
			// Returns the same Java type as BarcodeResults, but through component4 and with a
			// nullable annotation.
			const string __id = "component4.()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='BarCodeWorkflowStepResult']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep'] and parameter[2][@type='io.lorvovo.sdk.persistence.Page'] and parameter[3][@type='io.lorvovo.sdk.persistence.Page'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult']]"
		[Register ("copy", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)Lio/lorvovo/sdk/ui/entity/workflow/BarCodeWorkflowStepResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BarCodeWorkflowStepResult Copy (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep? step, global::IO.Lorvovo.Sdk.Persistence.Page? capturedPage, global::IO.Lorvovo.Sdk.Persistence.Page? videoFramePage, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult? barcodeResults)
		{
			// Asks the Java object to build a BarCodeWorkflowStepResult from the four arguments.
			// Null arguments travel as Java null, and the result comes back as a new local
			// reference that GetObject wraps.
			const string __id = "copy.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)Lio/lorvovo/sdk/ui/entity/workflow/BarCodeWorkflowStepResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((capturedPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedPage).Handle);
				__args [2] = new JniArgumentValue ((videoFramePage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFramePage).Handle);
				__args [3] = new JniArgumentValue ((barcodeResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeResults).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.BarCodeWorkflowStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, the arguments stay reachable until the Java copy has
				// returned.
				GC.KeepAlive (step);
				GC.KeepAlive (capturedPage);
				GC.KeepAlive (videoFramePage);
				GC.KeepAlive (barcodeResults);
			}
		}

	}
}
