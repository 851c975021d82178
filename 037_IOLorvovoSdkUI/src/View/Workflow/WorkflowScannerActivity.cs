/*
 * Exposes a Java scanning-workflow activity, its activity-result contract and two nested data
 * classes to C# through JNI. Most members forward to a Java method or constructor named by a
 * "name.signature" string: they convert arguments to JNI values, make the call, and wrap any
 * returned reference in a managed peer. InputParams bundles the launch values. ResultContract
 * turns them into an Intent, and turns a result code plus returned Intent back into a
 * WorkflowScannerActivityResult; ExtractResult does that second conversion as a static call. Each
 * nested type keeps its own static _members cache, keyed by its own Java class name, so the
 * strings inside a type must name that type's Java class.
 */
using System;
using System.Collections.Generic;
using AndroidX.Activity.Result.Contract;
using Android.Content;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Workflow {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity", DoNotGenerateAcw=true)]
	public sealed partial class WorkflowScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {

		/// <summary>
		/// Handle of the Java class reference held by _members. It hides the base activity's
		/// class_ref, so code in this type resolves this Java class rather than the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime use this type's member cache instead of the base class's, so calls
		/// routed through inherited members resolve against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type at which this
		/// wrapper sits. The runtime compares them with an object's actual type when it decides how
		/// to dispatch a call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes over the given reference or makes its own.
		/// </summary>
		internal WorkflowScannerActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Built once for the type. It looks up the Java class lazily and caches method IDs keyed
		/// by the "name.signature" strings used below. A string that does not match the Java method
		/// exactly fails at run time the first time it is called, not at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity", typeof (WorkflowScannerActivity));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WorkflowScannerActivity () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created this object and is now activating its
			// managed peer. Returning here keeps the wrapper bound to that instance instead of
			// creating a second Java activity.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object, or only allocates it when the managed
			// type is a subclass. SetHandle binds it to this wrapper, with TransferLocalRef giving
			// the wrapper ownership of the local reference. FinishCreateInstance then runs the
			// Java constructor if it was not already run. Finish relies on the bound handle, so
			// the three calls must stay in this order.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			base.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")]
			get {
				// Calls the Java getter with virtual dispatch, so a Java override supplies the
				// condition. The returned local reference is wrapped as an ITerminateCondition; a
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// Forwards the activity's create step with the saved state. A missing Bundle becomes a
			// null JNI reference rather than a handle. Dispatch is virtual, so any Java override
			// of create is the one that runs.
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call has returned. Without
				// this, the collector could finalize it mid-call and release the Java reference
				// the call is still reading.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.WorkflowScannerActivityResult ExtractResult (int resultCode, global::Android.Content.Intent? data)
		{
			// Static conversion of an activity's result code and returned Intent into a
			// WorkflowScannerActivityResult. It takes the same two Java parameters and returns the
			// same Java type as ResultContract.ParseResult.
			const string __id = "extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The result code crosses as a plain int. A null data Intent crosses as a null
				// reference, and the Java method decides what Result to build from that.
				__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
				__args [1] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so
				// nothing is left for this method to delete.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.WorkflowScannerActivityResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='finishWorkflow' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.workflow.WorkflowScannerNavigationEvent.FinishWorkflow']]"
		[global::Android.Runtime.Register ("finishWorkflow", "(Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow;)V", "")]
		public unsafe void FinishWorkflow (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent.FinishWorkflow workflowResult)
		{
			// Hands a finish-workflow event to the activity. The event wrapper's handle is passed,
			// or a null reference when the event is null.
			const string __id = "finishWorkflow.(Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflowResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowResult).Handle);
				// Nonvirtual dispatch calls this Java class's own finishWorkflow directly, without
				// looking up an override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (workflowResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='forceClose' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceClose (global::Android.Content.Context context)
		{
			// Static call that takes only a Context, so it needs no activity instance. A null
			// context is passed on as a null reference.
			const string __id = "forceClose.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static methods go through StaticMethods, which has no receiver argument; the
				// cached class from _members fills that role.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Takes the context plus the same configuration, workflow and scanner map that InputParams
		/// bundles, and returns the Intent that the Java method builds.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='newIntent' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.workflow.configuration.WorkflowScannerConfiguration'] and parameter[3][@type='io.lorvovo.sdk.ui.entity.workflow.Workflow'] and parameter[4][@type='java.util.HashMap&lt;java.lang.Class, java.lang.Class&gt;']]"
		[global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration documentScannerConfiguration, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow workflow, global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? workflowScanners)
		{
			// Converts the managed dictionary to a Java map local reference before the call; a
			// null dictionary gives a zero handle. Unlike the returned Intent, no wrapper takes
			// ownership of this reference, so the finally block deletes it.
			IntPtr native_workflowScanners = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.ToLocalJniHandle (workflowScanners);
			const string __id = "newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)Landroid/content/Intent;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Arguments fill the slots in the order of the JNI signature: Context,
				// configuration, Workflow, then HashMap. Reordering the slots would hand Java
				// objects of the wrong class.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((documentScannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentScannerConfiguration).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_workflowScanners);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Intent's local reference is owned by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The map reference is released on success and on exceptions alike, so repeated
				// calls do not use up the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowScanners);
				// Each argument's wrapper stays reachable until the Java call has finished with
				// its handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (documentScannerConfiguration);
				global::System.GC.KeepAlive (workflow);
				global::System.GC.KeepAlive (workflowScanners);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity']/method[@name='playBeep' and count(parameter)=0]"
		[global::Android.Runtime.Register ("playBeep", "()V", "")]
		public unsafe void PlayBeep ()
		{
			// Takes no arguments, so no argument buffer is allocated and null is passed instead.
			const string __id = "playBeep.()V";
			try {
				// Nonvirtual dispatch, as in FinishWorkflow.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$ResultContract", DoNotGenerateAcw=true)]
		public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {

			/// <summary>
			/// Handle of the ResultContract Java class. This class has its own _members, separate
			/// from the activity's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at this nested type's own member cache.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same role as the activity's ThresholdClass and ThresholdType, for the contract type.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper constructor used when the runtime receives an existing Java contract object.
			/// </summary>
			internal ResultContract (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The "$" in the Java name marks a nested class. JNI needs that form, not the C# dot,
			/// and the name must match for any method lookup to succeed.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$ResultContract", typeof (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.ResultContract));

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ResultContract () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// As in the activity constructor, a Java-created object already has a handle, and
				// a second Java instance must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Same start, bind and finish sequence as the activity constructor, here for the
				// contract's no-argument Java constructor.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				base.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.workflow.WorkflowScannerActivity.InputParams']]"
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams;)Landroid/content/Intent;", "")]
			public unsafe global::Java.Lang.Object CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.InputParams? input)
			{
				// Turns the launch values into the Intent that opens the scanner. The Java
				// signature returns an Intent, but this method returns it as Java.Lang.Object, so
				// callers that need an Intent convert the result. A null input crosses as a null
				// reference.
				const string __id = "createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams;)Landroid/content/Intent;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// Virtual dispatch, so the Java contract's own createIntent decides how the
					// Intent is filled.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned reference is owned by the wrapper that GetObject produces.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both argument wrappers stay alive for the duration of the call.
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;", "")]
			public override unsafe global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent? intent)
			{
				// Overrides the base contract's parse step. The Java method returns a
				// WorkflowScannerActivity$Result, which reaches C# typed as Java.Lang.Object to
				// match the base signature. It accepts the same values as ExtractResult.
				const string __id = "parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					// A null Intent, for example when nothing was returned, crosses as a null
					// reference.
					__args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					// Virtual dispatch lets the Java contract's parseResult run.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (intent);
				}
			}
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result", DoNotGenerateAcw=true)]
		public sealed partial class WorkflowScannerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {

			/// <summary>
			/// Calls getResult and wraps the returned java.util.List as a JavaList of
			/// WorkflowStepResult. The list is exposed typed as Java.Lang.Object.
			/// </summary>
			public unsafe global::Java.Lang.Object Result {
				[global::Android.Runtime.Register ("getResult", "()Ljava/util/List;", "")]
				get {
					const string __id = "getResult.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The cast through object returns the JavaList as Java.Lang.Object. A null
						// Java list gives a null result.
						return (global::Java.Lang.Object) (object) global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads Result again, so each call makes a fresh JNI call to getResult. The as-cast
			/// gives back the typed list, or null when getResult returned null.
			/// </summary>
			public global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? GetJavaResult ()
			{
				return Result as global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>;
			}

			/// <summary>
			/// Handle of the Java Result class. This type's _members is keyed by the "$Result"
			/// name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs the runtime to the Result class's member cache.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType for the Result wrapper, used in dispatch decisions.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Result, such as one returned by ExtractResult, ParseResult or
			/// Copy.
			/// </summary>
			internal WorkflowScannerActivityResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java class is registered as "...$Result" while the C# type is
			/// WorkflowScannerActivityResult, so every JNI string in this type uses the Java name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result", typeof (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.WorkflowScannerActivityResult));

			/// <summary>
			/// Builds a Java Result from five values. The JNI signature
			/// "(ILjava/util/List;ZZL...Workflow;)V" lists them as int, List, boolean, boolean,
			/// Workflow, and the argument slots below must follow that order.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/Workflow;)V", "")]
			public unsafe WorkflowScannerActivityResult (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? result, bool isLicenseInvalid, bool sdkIsNotInitialized, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A Java-created Result arrives with a handle already set, so no second Java
				// object is built.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the managed list to a Java list local reference; a null list gives a
				// zero handle. The finally block deletes it, because nothing else takes ownership.
				IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.ToLocalJniHandle (result);
				try {

					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_result);
					// Both flags are JNI booleans in adjacent slots. Swapping these two lines
					// would compile and run, but would silently exchange isLicenseInvalid and
					// sdkIsNotInitialized.
					__args [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__args [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					__args [4] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/Workflow;)V", ((object) this).GetType (), __args);
					base.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Finish gets the same argument buffer, so it can run the five-argument Java
					// constructor when Start only allocated the object.
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/Workflow;)V", this, __args);
				} finally {
						// The converted list reference is deleted whether or not construction
						// throws.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
					// The wrappers for the list and the workflow stay alive until construction is
					// complete.
					global::System.GC.KeepAlive (result);
					global::System.GC.KeepAlive (workflow);
				}
			}

			/// <summary>
			/// Virtual call on every access; nothing is cached on the managed side, so each read
			/// crosses JNI.
			/// </summary>
			public unsafe bool IsLicenseInvalid {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")]
				get {
					const string __id = "isLicenseInvalid.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Read through virtual dispatch on each access, like the other flags. Its type matches
			/// the int first constructor value.
			/// </summary>
			public unsafe int ResultCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='getResultCode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getResultCode", "()I", "")]
				get {
					const string __id = "getResultCode.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Not one of the five constructor values, and it has no Component method. Its value
			/// comes only from the Java getter.
			/// </summary>
			public unsafe bool ResultOk {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='getResultOk' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getResultOk", "()Z", "")]
				get {
					const string __id = "getResultOk.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Boolean read through virtual dispatch. Its type matches the fourth constructor
			/// value.
			/// </summary>
			public unsafe bool SdkIsNotInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")]
				get {
					const string __id = "getSdkIsNotInitialized.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Unlike the other getters of this type, it dispatches nonvirtually. The constructor
			/// accepts a null workflow, and a null Java value comes back as null here.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow Workflow {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='getWorkflow' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getWorkflow", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
				get {
					const string __id = "getWorkflow.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				// Component1 to Component5 return, by position, the five constructor values: int,
				// List, boolean, boolean, Workflow. Component3 and Component4 have the same type,
				// so only their position tells them apart.
				const string __id = "component1.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? Component2 ()
			{
				const string __id = "component2.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java list comes back as null, which matches this method's nullable
					// return type.
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				const string __id = "component3.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					// Third value, a boolean. It shares its type with Component4, so its position
					// in the constructor is what identifies it.
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='component4' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				const string __id = "component4.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='component5' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component5", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? Component5 ()
			{
				const string __id = "component5.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java workflow comes back as null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.Result']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.Workflow']]"
			[global::Android.Runtime.Register ("copy", "(ILjava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/Workflow;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.WorkflowScannerActivityResult Copy (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? result, bool isLicenseInvalid, bool sdkIsNotInitialized, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow)
			{
				// Asks Java to build a Result from the five given values, in the constructor's
				// order. To change one value, pass the current values for the rest; for example,
				// Copy(ResultCode, Component2(), true, Component4(), Component5()) supplies true
				// as the third value and the existing values elsewhere.
				IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.ToLocalJniHandle (result);
				const string __id = "copy.(ILjava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/Workflow;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result;";
				try {
					// The slot layout is the same as the constructor's, so the two must change
					// together if the Java signature changes.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_result);
					__args [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__args [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					__args [4] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned Result is a separate wrapper that owns its own local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.WorkflowScannerActivityResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The converted list reference is released after the call, as in the
					// constructor.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
					global::System.GC.KeepAlive (result);
					global::System.GC.KeepAlive (workflow);
				}
			}
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams", DoNotGenerateAcw=true)]
		public sealed partial class InputParams : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the InputParams Java class. It is resolved through this type's own
			/// _members, keyed by "$InputParams".
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at InputParams' member cache.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType for the InputParams wrapper.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java InputParams, for example one returned by Copy.
			/// </summary>
			internal InputParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cache for the "$InputParams" Java class. The constructor signature and the getter
			/// strings below are resolved against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams", typeof (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.InputParams));

			/// <summary>
			/// Bundles configuration, workflow and scanner map: the same three values NewIntent
			/// takes after the context. All three may be null at construction.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)V", "")]
			public unsafe InputParams (global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration? configuration, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow, global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? workflowScanners) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If Java already created the object, its handle is set and construction stops
				// here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the map to a Java HashMap local reference, or a zero handle for null.
				// The finally block deletes it.
				IntPtr native_workflowScanners = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.ToLocalJniHandle (workflowScanners);
				try {

					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					// Slot order follows the JNI signature: configuration, Workflow, HashMap.
					__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_workflowScanners);
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)V", ((object) this).GetType (), __args);
					base.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Finish receives the same three arguments so it can run the three-argument
					// Java constructor if Start only allocated the object.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)V", this, __args);
				} finally {
						// Releases the converted map on every path out of the constructor.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowScanners);
					global::System.GC.KeepAlive (configuration);
					global::System.GC.KeepAlive (workflow);
					global::System.GC.KeepAlive (workflowScanners);
				}
			}

			/// <summary>
			/// Reads the stored configuration through nonvirtual dispatch. A null Java value comes
			/// back as null.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration Configuration {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='getConfiguration' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getConfiguration", "()Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;", "")]
				get {
					const string __id = "getConfiguration.()Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the stored workflow from Java. A null Java value comes back as null.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow Workflow {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='getWorkflow' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getWorkflow", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
				get {
					const string __id = "getWorkflow.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps the returned Java HashMap as a JavaDictionary, so reads on it go through to
			/// the Java map. A null Java map stays null.
			/// </summary>
			public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? WorkflowScanners {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='getWorkflowScanners' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getWorkflowScanners", "()Ljava/util/HashMap;", "")]
				get {
					const string __id = "getWorkflowScanners.()Ljava/util/HashMap;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration? Component1 ()
			{
				// Component1 to Component3 return, by position, the three constructor values:
				// configuration, workflow, scanner map.
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? Component2 ()
			{
				const string __id = "component2.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Second value, the workflow. A null Java value gives null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Ljava/util/HashMap;", "")]
			public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? Component3 ()
			{
				const string __id = "component3.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Third value, returned as a JavaDictionary over the Java map. A null map
					// gives null.
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/class[@name='WorkflowScannerActivity.InputParams']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.view.workflow.configuration.WorkflowScannerConfiguration'] and parameter[2][@type='io.lorvovo.sdk.ui.entity.workflow.Workflow'] and parameter[3][@type='java.util.HashMap&lt;java.lang.Class, java.lang.Class&gt;']]"
			[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.InputParams Copy (global::IO.Lorvovo.Sdk.UI.View.Workflow.Configuration.WorkflowScannerConfiguration? configuration, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow, global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? workflowScanners)
			{
				// Builds a new InputParams in Java from the three given values, in constructor
				// order. To change only the workflow, pass Component1() and Component3() for the
				// others; for example, Copy(Component1(), newWorkflow, Component3()).
				IntPtr native_workflowScanners = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.ToLocalJniHandle (workflowScanners);
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/workflow/configuration/WorkflowScannerConfiguration;Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/HashMap;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$InputParams;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_workflowScanners);
					// Nonvirtual call on this instance, using the same argument layout as the
					// constructor.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity.InputParams> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The converted map is released after the call; the configuration, workflow
					// and map wrappers stay alive until then.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowScanners);
					global::System.GC.KeepAlive (configuration);
					global::System.GC.KeepAlive (workflow);
					global::System.GC.KeepAlive (workflowScanners);
				}
			}
		}
	}
}
