/*
 * Lets managed code and Java code call each other through a Java object that implements the
 * barcode camera component interface, whose one operation hands a BarcodeScannerActivity to the
 * component. IBarcodeCameraComponentInvoker wraps a raw JNI handle only after Validate confirms
 * the object implements the interface. A managed Inject call looks up the Java method on the
 * object's runtime class and invokes it over JNI. The static handler and n_Inject carry calls made
 * from the Java side back into a managed Inject. Each invoker holds one global class reference,
 * which Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='BarcodeCameraComponent']"
	[Register ("io/lorvovo/sdk/ui/di/components/BarcodeCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponentInvoker")]
	public partial interface IBarcodeCameraComponent : IJavaObject {
		/// <summary>
		/// The third argument names the static method that supplies the native callback, and the
		/// type that holds it. The runtime uses it to route Java calls to inject into n_Inject
		/// below, so renaming either breaks that lookup.
		/// </summary>
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
		void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity barcodeActivity);
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/BarcodeCameraComponent", DoNotGenerateAcw=true)]
	internal class IBarcodeCameraComponentInvoker : global::Java.Lang.Object, IBarcodeCameraComponent {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/BarcodeCameraComponent", typeof (IBarcodeCameraComponentInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. The constructor
		/// sets it, Dispose clears it, and Inject resolves its method ID against it.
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

		public static IBarcodeCameraComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCameraComponent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.di.components.BarcodeCameraComponent"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCameraComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate once and keeps it in a static field, so the same
		/// delegate stays reachable while Java may call through it.
		/// </summary>
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_Handler ()
		{
			if (cb_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_ == null)
				cb_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_);
			return cb_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_;
		}

		static void n_Inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeActivity)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer: the wrappers
			// must not delete references they do not own.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity p0 = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity> (native_barcodeActivity, JniHandleOwnership.DoNotTransfer);
			__this.Inject (p0);
		}
#pragma warning restore 0169

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity barcodeActivity)
		{
			// A zero ID means the lookup has not happened yet. After the first call the ID is
			// cached on this invoker.
			if (id_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeActivity);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_barcode_BarcodeScannerActivity_, __args);
		}

	}
}
