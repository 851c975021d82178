/*
 * Wraps an existing Java fragment class so managed code can create it, replace or read its
 * ViewModelProvider factory, and trigger its back-press and beep actions. Every member forwards
 * over JNI through the shared static _members table, which looks up and caches Java member IDs by
 * the "name.signature" strings. The constructor runs in a fixed order: allocate the Java object,
 * attach its handle to this wrapper, then run the Java constructor. All later calls need that
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted, because the Java class named
	/// here already exists. The name must match that class's JNI name exactly.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment", DoNotGenerateAcw=true)]
	public sealed class WorkflowCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment {
		/// <summary>
		/// Hides the base fragment's class_ref, so code at this level gets this class's JNI handle,
		/// resolved through _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so the Java members below resolve against this
		/// Java class and not the base fragment's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// binding level stands for, separate from those of the base fragment.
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
		/// Wraps a Java object that already exists. No new Java instance is made, and transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		internal WorkflowCameraFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WorkflowCameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object came first and this wrapper is only being
			// attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed so that a managed subclass is allocated as its own Java type
			// rather than as this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so calls
			// back into managed code during construction already find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		public unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory Factory {
			// Calls Java getFactory directly on this class and wraps the returned local reference.
			// A Java null comes back as null.
			[global::Android.Runtime.Register ("getFactory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
			get {
				const string __id = "getFactory.()Landroidx/lifecycle/ViewModelProvider$Factory;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFactory", "(Landroidx/lifecycle/ViewModelProvider$Factory;)V", "")]
			set {
				const string __id = "setFactory.(Landroidx/lifecycle/ViewModelProvider$Factory;)V";
				try {
					// The one argument lives on the stack for the call, so no heap array is
					// allocated.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null. Any
					// other value is cast to Java.Lang.Object for its handle, so it must be
					// Java-backed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value's wrapper reachable until the JNI call returns, so its handle
					// cannot be freed mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Takes no arguments and returns nothing. The effect lies wholly in the Java onBackPressed
		/// of this fragment.
		/// </summary>
		[global::Android.Runtime.Register ("onBackPressed", "()V", "")]
		public unsafe void OnBackPressed ()
		{
			const string __id = "onBackPressed.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to Java playBeep, dispatched directly on this class like the other calls here.
		/// </summary>
		[global::Android.Runtime.Register ("playBeep", "()V", "")]
		public unsafe void PlayBeep ()
		{
			const string __id = "playBeep.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Created once per type. It binds this wrapper to its Java class, and every accessor above
		/// depends on it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment", typeof (WorkflowCameraFragment));

		/// <summary>
		/// Binding for a nested Java class. It has only peer plumbing and no callable members, so
		/// managed code can hold one but cannot do anything with it.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Only wraps an existing Java instance. No creating constructor is bound.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A separate table for the nested class, keyed by its $-qualified JNI name.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved via JniTypeSignature (see the associated _members.JniPeerType instance).")]
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment$WhenMappings", typeof (WhenMappings));
		}
	}
}
