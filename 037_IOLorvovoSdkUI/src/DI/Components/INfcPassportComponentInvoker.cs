/*
 * Wraps a Java object implementing the NfcPassportComponent interface, so managed code can call
 * inject with a passport scanner fragment and Java calls of inject reach a managed implementation.
 * Construction validates the handle against the interface, then stores a global reference to the
 * object's own class in class_ref. Inject looks up the method on that class and calls it through
 * JNI, and Dispose frees the reference. n_Inject is the entry point for calls from Java, wrapped
 * once in a cached delegate by the handler method.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/NfcPassportComponent", DoNotGenerateAcw=true)]
	internal class INfcPassportComponentInvoker : global::Java.Lang.Object, INfcPassportComponent {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/NfcPassportComponent", typeof (INfcPassportComponentInvoker));

		/// <summary>
		/// Resolves the Java interface class from the shared peer members; Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static INfcPassportComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INfcPassportComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check happens before the base constructor runs, so an object of the wrong Java
			// type is never wrapped and InvalidCastException reports its class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.ui.di.components.NfcPassportComponent'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so repeated Dispose calls release the class reference at
			// most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INfcPassportComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref holds the concrete class rather than the interface, and ThresholdClass
			// returns it. The local reference is dropped right after a global one is made from it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_;
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_Handler ()
		{
			// Lazily created once; every later call returns the cached delegate.
			if (cb_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_ == null) {
				cb_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_);
			}
			return cb_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_;
		}
		static void n_Inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_nfcPassportFragment)
		{
			// Neither JNI reference is owned here, hence DoNotTransfer. A null fragment handle
			// yields null, which Inject receives unchanged.
			global::IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerFragment? nfcPassportFragment = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerFragment> (native_nfcPassportFragment, JniHandleOwnership.DoNotTransfer);
			__this.Inject (nfcPassportFragment);
		}

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerFragment? nfcPassportFragment)
		{
			// The method ID is looked up once per instance and reused. A null fragment becomes
			// IntPtr.Zero, that is, a Java null.
			if (id_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportScannerFragment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (nfcPassportFragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) nfcPassportFragment).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_nfc_NfcPassportScannerFragment_, __args);
		}
	}
}
