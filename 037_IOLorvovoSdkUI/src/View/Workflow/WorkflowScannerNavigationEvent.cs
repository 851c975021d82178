/*
 * Binds an abstract Java event type implementing IEvent, and two nested events. FinishWorkflow
 * carries a workflow and a list of step results. PlayBeep has no data and is reached only through
 * a static INSTANCE field. Managed code creates FinishWorkflow through its constructor or Copy,
 * and reads it through properties or Component1 and Component2. Lists cross to Java as local list
 * references that are released right after each call. An internal invoker subclass gives the
 * runtime a concrete type for wrapping Java objects typed only as the abstract event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	/// <summary>
	/// Abstract on the managed side, so the runtime cannot instantiate it directly. The invoker
	/// type declared at the end of this file is registered under the same Java name for that case.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent", DoNotGenerateAcw=true)]
	public abstract class WorkflowScannerNavigationEvent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {
		/// <summary>
		/// Hides the base Java.Lang.Object class_ref, so code here gets this event class's JNI
		/// handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each nested type overrides this with its own table, so a call resolves against the Java
		/// class of the level that declares it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold members report this abstract level's Java class and managed type. Each nested
		/// event and the invoker report their own ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor. The nested events and the invoker chain to it when they
		/// wrap existing Java objects.
		/// </summary>
		protected WorkflowScannerNavigationEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Mirrors a Java constructor that takes a kotlin DefaultConstructorMarker. The marker is
		/// forwarded like any object argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe WorkflowScannerNavigationEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound and this wrapper is only being
			// attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is sent as a zero handle, that is a Java null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The class is abstract, so GetType() is always a subclass here. Allocation uses
				// that subclass's Java class together with this constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// Attaches the handle before FinishCreateInstance runs the Java constructor, so
				// the wrapper is already registered during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's wrapper reachable until both JNI calls complete.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Table for the abstract Java class. The nested events and the invoker each keep a
		/// separate one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent", typeof (WorkflowScannerNavigationEvent));

		/// <summary>
		/// Sealed concrete event holding a workflow and its step results. The members below are its
		/// whole managed surface.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow", DoNotGenerateAcw=true)]
		public sealed class FinishWorkflow : global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent {
			/// <summary>
			/// Returns the JNI handle of the nested FinishWorkflow class, not of the abstract outer
			/// event.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies FinishWorkflow's own table, so getWorkflow, copy and the component calls
			/// are found on the nested Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members name the nested Java class and FinishWorkflow as the managed type,
			/// separate from the abstract parent.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java FinishWorkflow. It is internal, so managed code outside this
			/// assembly must use the public constructor.
			/// </summary>
			internal FinishWorkflow (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds the two-argument Java constructor. Both arguments may be null on the managed
			/// side; what Java does with null is decided there.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/List;)V", "")]
			public unsafe FinishWorkflow (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? workflowResults) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists and only this wrapper is
				// being attached.
				if (Handle != IntPtr.Zero)
					return;

				// Converted before the try block so that the finally can always release it. A null
				// list gives a zero handle.
				IntPtr native_workflowResults = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.ToLocalJniHandle (workflowResults);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null workflow is sent as a Java null. A non-null one is cast to
					// Java.Lang.Object for its handle.
					__args [0] = new JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					// The converted list reference is the second argument, reused unchanged for
					// both allocation and construction.
					__args [1] = new JniArgumentValue (native_workflowResults);
					// Allocate, attach with SetHandle, then run the Java constructor with the same
					// arguments, in that order.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/List;)V", this, __args);
				} finally {
					// Runs even if construction throws. It frees only this method's local
					// reference to the converted list.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowResults);
					// Keeps both managed arguments reachable until the JNI calls end, so their
					// handles are not freed early.
					global::System.GC.KeepAlive (workflow);
					global::System.GC.KeepAlive (workflowResults);
				}
			}

			/// <summary>
			/// Calls Java getWorkflow directly on this class. A Java null result is returned as
			/// null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? Workflow {
				[global::Android.Runtime.Register ("getWorkflow", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
				get {
					const string __id = "getWorkflow.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Wraps the returned java.util.List as a managed IList of step results. A Java null
			/// gives null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? WorkflowResults {
				[global::Android.Runtime.Register ("getWorkflowResults", "()Ljava/util/List;", "")]
				get {
					const string __id = "getWorkflowResults.()Ljava/util/List;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Positional accessor forwarded to Java component1. Its result is converted exactly as
			/// the Workflow property converts its own.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/ui/entity/workflow/Workflow;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Positional accessor forwarded to Java component2. The returned list is wrapped the
			/// same way as in WorkflowResults.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? Component2 ()
			{
				const string __id = "component2.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns a wrapper for the FinishWorkflow that Java copy produces from the two
			/// arguments, which are converted exactly as in the constructor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/List;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent.FinishWorkflow Copy (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.Workflow? workflow, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>? workflowResults)
			{
				// A null list again becomes a zero handle. This conversion sits outside the try so
				// that the finally can always release it.
				IntPtr native_workflowResults = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>.ToLocalJniHandle (workflowResults);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
					__args [1] = new JniArgumentValue (native_workflowResults);
					// The id includes copy's return type, so a change to that Java signature makes
					// the lookup fail on the first call.
					const string __id = "copy.(Lio/lorvovo/sdk/ui/entity/workflow/Workflow;Ljava/util/List;)Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent.FinishWorkflow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The list's local reference is released and the arguments are kept alive
					// until the call returns, just as in the constructor.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowResults);
					global::System.GC.KeepAlive (workflow);
					global::System.GC.KeepAlive (workflowResults);
				}
			}

			/// <summary>
			/// Table for the nested FinishWorkflow Java class, keyed by its $-qualified name.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$FinishWorkflow", typeof (FinishWorkflow));
		}

		/// <summary>
		/// Data-free sealed event. No creating constructor is bound and the wrapping one is
		/// internal, so managed code gets it only through Instance.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$PlayBeep", DoNotGenerateAcw=true)]
		public sealed class PlayBeep : global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent {
			/// <summary>
			/// Reads the Java static field INSTANCE on each access and wraps the reference. It
			/// returns null if the field holds Java null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent.PlayBeep? Instance {
				get {
					const string __id = "INSTANCE.Lio/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$PlayBeep;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerNavigationEvent.PlayBeep> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the JNI handle of the nested PlayBeep class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies PlayBeep's own table, which the static field read above also goes through.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members name the nested PlayBeep Java class and managed type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap the Java object read from INSTANCE. No Java object is
			/// created.
			/// </summary>
			internal PlayBeep (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Table for the nested PlayBeep Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent$PlayBeep", typeof (PlayBeep));
		}
	}

	/// <summary>
	/// Concrete internal subclass registered under the abstract event's Java name. It gives the
	/// runtime a type it can instantiate when wrapping such a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent", DoNotGenerateAcw=true)]
	internal class WorkflowScannerNavigationEventInvoker : WorkflowScannerNavigationEvent {
		/// <summary>
		/// Only wraps an existing handle. No Java object can be created through it.
		/// </summary>
		public WorkflowScannerNavigationEventInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Has its own table, but ThresholdClass is not overridden, so it inherits the abstract
		/// event's Java class handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type, while the Java class stays the abstract
		/// event's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Bound to the same Java class name as the abstract type, but with the invoker as its
		/// managed type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowScannerNavigationEvent", typeof (WorkflowScannerNavigationEventInvoker));
	}

}
