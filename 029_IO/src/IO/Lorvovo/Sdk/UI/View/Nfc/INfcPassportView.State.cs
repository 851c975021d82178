/*
 * Wraps a Java class that holds three BehaviorProcessor objects named step, nfcKey and nfcState,
 * forwarding every constructor, getter and method to the Java object through _members. The public
 * constructors build a new Java object and bind this wrapper to it. The internal constructor
 * instead wraps an object that already exists. Property getters, the positional Component1 to
 * Component3 accessors and Copy each make a fresh JNI call and wrap the returned reference. No
 * value is cached on the managed side, so reads always reflect the Java object's current fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$State", DoNotGenerateAcw=true)]
	public sealed class NfcPassportViewState : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the Java class; every instance method call and constructor lookup in
		/// this class goes through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$State", typeof (NfcPassportViewState));

		/// <summary>
		/// Handle of the Java class, the same value ThresholdClass returns, for use elsewhere in
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs base-class member calls to this class's own member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class the runtime uses for inherited virtual calls on this wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java State object; used by the runtime when a Java reference, such as
		/// the result of Copy, needs a managed wrapper.
		/// </summary>
		internal NfcPassportViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java object through its no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NfcPassportViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime already attached a Java peer while constructing this object, a second
			// Java object must not be created, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			{
				const string __id = "()V";
				// Object creation is split into steps. StartCreateInstance allocates the Java
				// object for this managed type, and SetHandle binds this wrapper to it.
				// FinishCreateInstance then runs the Java constructor on the bound handle, so the
				// order of the three calls must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/constructor[@name='INfcPassportView.State' and count(parameter)=3 and parameter[1][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[2][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register (".ctor", "(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe NfcPassportViewState (global::ReactiveX.Processors.BehaviorProcessor step, global::ReactiveX.Processors.BehaviorProcessor nfcKey, global::ReactiveX.Processors.BehaviorProcessor nfcState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, for the same reason as the
			// parameterless constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((nfcKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcKey).Handle);
				__args [2] = new JniArgumentValue ((nfcState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcState).Handle);
				// The constructor signature string must list the three parameter types exactly as
				// Java declares them, or the lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __args);
			} finally {
				// Keeps the three argument wrappers reachable until the JNI calls return, so
				// collection cannot release their Java handles while the constructor still uses
				// them.
				global::System.GC.KeepAlive (step);
				global::System.GC.KeepAlive (nfcKey);
				global::System.GC.KeepAlive (nfcState);
			}
		}

		public unsafe global::ReactiveX.Processors.BehaviorProcessor NfcKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='getNfcKey' and count(parameter)=0]"
			[Register ("getNfcKey", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getNfcKey.()Lio/reactivex/processors/BehaviorProcessor;";
				// A nonvirtual call runs this Java class's own getter. Because the class is
				// sealed, no override can differ.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read wraps whatever processor the Java object holds now; the reference from
				// the call is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::ReactiveX.Processors.BehaviorProcessor NfcState {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='getNfcState' and count(parameter)=0]"
			[Register ("getNfcState", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getNfcState.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::ReactiveX.Processors.BehaviorProcessor Step {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='getStep' and count(parameter)=0]"
			[Register ("getStep", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getStep.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component1 ()
		{
			// Returns the Java object's first positional component.
			const string __id = "component1.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component2 ()
		{
			// Returns the second positional component.
			const string __id = "component2.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			// Returns the third positional component.
			const string __id = "component3.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.State']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[2][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register ("copy", "(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$State;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewState Copy (global::ReactiveX.Processors.BehaviorProcessor step, global::ReactiveX.Processors.BehaviorProcessor nfcKey, global::ReactiveX.Processors.BehaviorProcessor nfcState)
		{
			// Asks the Java object for a new State built from the three given processors and
			// returns a wrapper around it. The Java method decides what a null argument means, and
			// this call passes null arguments through unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				__args [1] = new JniArgumentValue ((nfcKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcKey).Handle);
				__args [2] = new JniArgumentValue ((nfcState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcState).Handle);
				const string __id = "copy.(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$State;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a separate Java object, wrapped here through the internal
				// constructor with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the JNI call has finished with their
				// handles.
				global::System.GC.KeepAlive (step);
				global::System.GC.KeepAlive (nfcKey);
				global::System.GC.KeepAlive (nfcState);
			}
		}
	}
}
