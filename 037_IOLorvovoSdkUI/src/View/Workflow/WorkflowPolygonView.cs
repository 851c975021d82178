/*
 * Wraps an existing Java polygon view built on PolygonView that carries a workflow result handler.
 * The handler is a raw Java field, read and written directly over JNI, so no Java getter or setter
 * code runs. Two constructors mirror the Java ones, taking a context with or without an attribute
 * set. Both attach the handle before the Java constructor runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowPolygonView", DoNotGenerateAcw=true)]
	public class WorkflowPolygonView : global::IO.Lorvovo.Sdk.UI.View.PolygonView {
		/// <summary>
		/// Binds the Java field workflowResultHandler itself, not an accessor method. The id string
		/// is the field name, then a dot, then the field's JNI type.
		/// </summary>
		[global::Android.Runtime.Register ("workflowResultHandler")]
		public global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.IResultHandler? WorkflowResultHandler {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			get {
				const string __id = "workflowResultHandler.Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Takes ownership of the field's local reference and wraps it. An unset field
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.IResultHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			set {
				const string __id = "workflowResultHandler.Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;";
				// Creates a local JNI reference for value. It is zero when value is null, which
				// clears the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// A direct field write: no Java code runs, so nothing on the Java side is told
					// of the change.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws. It frees only this local reference; the object
					// stored in the field stays referenced by the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides PolygonView's class_ref, so code at this level gets this view's JNI handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This table and the threshold members below tie the wrapper to its own Java class rather
		/// than PolygonView's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java instance; protected so subclasses can reuse it.
		/// </summary>
		protected WorkflowPolygonView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WorkflowPolygonView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when the Java object already exists and only this wrapper is being
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocation and the Java constructor use the same one-argument signature, with
				// SetHandle in between so the wrapper is attached before construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until both JNI calls have finished.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WorkflowPolygonView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as in the one-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same allocate, attach, construct order, with the attribute set as a second
				// argument. Either argument may be null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until construction finishes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Per-type table behind the field accessor, the constructors and the JNI class handle
		/// above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowPolygonView", typeof (WorkflowPolygonView));
	}
}
