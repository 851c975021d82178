/*
 * Lets managed code call any Java object that implements the INfcPassportView interface through
 * the C# INfcPassportView interface. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's concrete class. Each call uses that class
 * to look up its method ID once and cache it per instance, and Dispose releases it. The static n_
 * methods and their Get…Handler factories carry calls the other way, from Java into a managed
 * INfcPassportView. They wrap the incoming handles without taking ownership and call the matching
 * C# method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView", DoNotGenerateAcw=true)]
	internal class INfcPassportViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportView {
		/// <summary>
		/// Bound to the Java interface, not to any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView", typeof (INfcPassportViewInvoker));

		/// <summary>
		/// Handle of the Java interface, used only to check instances in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is owned by this instance
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing or a new managed wrapper for handle, typed as the interface.
		/// </summary>
		public static new INfcPassportView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportView> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object does not implement the interface. The message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.nfc.INfcPassportView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference before the base dispose, and zeroing the field
			// stops a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INfcPassportViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only during this call. It is
			// promoted to a global one so later method lookups can use it, and the local one is
			// deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed delegate on first request and reuses it from the static
		/// field afterwards.
		/// </summary>
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_;
		}

		/// <summary>
		/// Entry point when Java calls setListener on a managed implementation. DoNotTransfer is
		/// used because the Java caller still owns both references.
		/// </summary>
		static void n_SetListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_;
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener listener)
		{
			// The method ID is looked up on the concrete class on the first call and cached in
			// this instance for later calls.
			if (id_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent to Java as null.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_nfc_INfcPassportView_Listener_, __args);
		}

		static Delegate cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for updateState calls coming from Java.
		/// </summary>
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new state arrives as a plain Java object with no narrower type, so it is passed
			// on unconverted.
			var newState = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (newState);
		}
#pragma warning restore 0169

		IntPtr id_updateState_Ljava_lang_Object_;
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			// Looked up once per instance with a signature that takes java.lang.Object, matching
			// the untyped parameter.
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}

	}
}
