/*
 * Wraps a Java object implementing the TextDataScannerComponent interface. Managed code can call
 * its inject method with a text scanner activity, and Java calls of inject are forwarded to a
 * managed implementation. The constructor first checks the handle with Validate, then keeps a
 * global reference to the object's runtime class. Inject uses that class to look up and call the
 * Java method, and Dispose frees it. The static handler method wraps n_Inject in a delegate that
 * is built once and reused.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/TextDataScannerComponent", DoNotGenerateAcw=true)]
	internal class ITextDataScannerComponentInvoker : global::Java.Lang.Object, ITextDataScannerComponent {
		/// <summary>
		/// Static peer data for the Java interface type; java_class_ref and ThresholdType both read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/TextDataScannerComponent", typeof (ITextDataScannerComponentInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the object's concrete class held in class_ref, not the interface class from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITextDataScannerComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextDataScannerComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated in the base constructor call. A mismatched handle throws
			// InvalidCastException before any peer is set up, and the message names the object's
			// real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.ui.di.components.TextDataScannerComponent'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then clearing it means disposing twice does
			// no second delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITextDataScannerComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame. It is copied into a global one for class_ref and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_;
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_Handler ()
		{
			// The delegate is created on the first call and kept in the static field for all later
			// calls.
			if (cb_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_ == null) {
				cb_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_);
			}
			return cb_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_;
		}
		static void n_Inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_textDataScannerActivity)
		{
			// Both handles stay owned by the caller (DoNotTransfer). The receiver is forced
			// non-null, while the activity may come back null and is forwarded as is.
			global::IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity? textDataScannerActivity = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity> (native_textDataScannerActivity, JniHandleOwnership.DoNotTransfer);
			__this.Inject (textDataScannerActivity);
		}

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity? textDataScannerActivity)
		{
			// First use fills the per-instance method ID cache from class_ref. Later calls skip
			// the lookup, and a null activity is sent as a null Java reference.
			if (id_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (textDataScannerActivity == null ? IntPtr.Zero : ((global::Java.Lang.Object) textDataScannerActivity).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_generictext_TextDataScannerActivity_, __args);
		}
	}
}
