/*
 * Wraps an existing Java finder overlay view built on AdaptiveFinderOverlayView. Managed code can
 * construct it from a context and attribute set and read the workflow result handler it holds.
 * Every member goes through the shared _members table. The constructor attaches the new Java
 * object's handle before the Java constructor body runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	/// <summary>
	/// Not sealed, so managed subclasses are possible. DoNotGenerateAcw means the existing Java
	/// class named here is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowFinderOverlayView", DoNotGenerateAcw=true)]
	public class WorkflowFinderOverlayView : global::IO.Lorvovo.Sdk.UI.Camera.AdaptiveFinderOverlayView {
		/// <summary>
		/// Hides the base overlay's class_ref, so code at this level gets this class's JNI handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's own member table, so lookups go to this Java class rather than the
		/// base overlay's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members identify this binding level to the runtime, apart from the base
		/// overlay's.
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
		/// Protected so that subclasses can wrap an existing Java instance. No Java object is
		/// created here.
		/// </summary>
		protected WorkflowFinderOverlayView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WorkflowFinderOverlayView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists and this wrapper is only being
			// bound to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or attribute set is sent as a zero handle, meaning Java null.
				// Whether that is accepted is decided by the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attr).Handle);
				// Allocate, attach, then construct: the same two arguments go to both allocation
				// and the Java constructor, and SetHandle comes between them.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments are kept reachable until construction finishes, so their handles
				// stay valid across the JNI calls.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attr);
			}
		}

		/// <summary>
		/// Only the Java getter is bound, so this is read-only from managed code. The getter is
		/// called directly on this class, and a Java null result maps to null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.IResultHandler WorkflowResultHandler {
			[global::Android.Runtime.Register ("getWorkflowResultHandler", "()Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;", "")]
			get {
				const string __id = "getWorkflowResultHandler.()Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.IResultHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-type table that binds this wrapper to its Java class. All members above look up
		/// their IDs through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowFinderOverlayView", typeof (WorkflowFinderOverlayView));
	}
}
