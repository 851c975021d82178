/*
 * Wraps Java objects that implement the batch barcode camera component interface so managed code
 * can treat them as IBatchBarcodeCameraComponent. The interface part here declares no members, but
 * the invoker still offers Inject for a BatchBarcodeScannerActivity in both directions. Managed
 * calls go out over JNI using a method ID resolved on the object's own class. Java calls come in
 * through the static handler delegate and n_Inject. Validate gates construction, and Dispose
 * releases the class reference taken in the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='BatchBarcodeCameraComponent']"
	// Same Register as on the piece in IBatchBarcodeCameraComponent.cs (only one is allowed): [Register ("io/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponentInvoker")]
	public partial interface IBatchBarcodeCameraComponent : IJavaObject {
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent", DoNotGenerateAcw=true)]
	internal class IBatchBarcodeCameraComponentInvoker : global::Java.Lang.Object, IBatchBarcodeCameraComponent {

		/// <summary>
		/// Keyed by the interface's JNI name. It yields both the interface class handle used by
		/// Validate and the managed type returned by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent", typeof (IBatchBarcodeCameraComponentInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class. It is nonzero from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IBatchBarcodeCameraComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatchBarcodeCameraComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle. A handle to an object of some
			// other class ends in InvalidCastException carrying both class names.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.di.components.BatchBarcodeCameraComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus reset lets Dispose run more than once without deleting a
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBatchBarcodeCameraComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is taken from the object itself, not from the interface, so the
			// method ID found later binds to the concrete implementation.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_;
#pragma warning disable 0169
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_Handler ()
		{
			// The delegate is created lazily and then reused. The static field keeps it from being
			// collected while native code can still call it.
			if (cb_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_ == null)
				cb_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_);
			return cb_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_;
		}

		static void n_Inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchBarcodeActivity)
		{
			// DoNotTransfer because JNI lends these references for the duration of the callback
			// only.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity p0 = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity> (native_batchBarcodeActivity, JniHandleOwnership.DoNotTransfer);
			__this.Inject (p0);
		}
#pragma warning restore 0169

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity batchBarcodeActivity)
		{
			// The method ID is resolved lazily and cached per instance, so the first Inject on
			// each invoker pays for the lookup.
			if (id_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity;)V");
			// The single argument travels in a one-element stack buffer that exists only for this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (batchBarcodeActivity);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_barcode_batch_BatchBarcodeScannerActivity_, __args);
		}

	}
}
