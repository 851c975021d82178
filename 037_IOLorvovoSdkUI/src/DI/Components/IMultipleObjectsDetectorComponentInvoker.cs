/*
 * Wraps a Java object that implements the MultipleObjectsDetectorComponent interface so managed
 * code can call its inject method, and routes Java calls of inject back to a managed
 * implementation. The constructor checks the handle's type with Validate before the base class
 * receives it. It then keeps a global reference to the object's concrete class in class_ref, which
 * Inject uses to find the method ID before calling through JNI; Dispose releases that reference.
 * In the other direction, the handler method builds a delegate around n_Inject, which looks up the
 * managed peers of the receiver and the fragment and calls Inject on the receiver.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/MultipleObjectsDetectorComponent", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsDetectorComponentInvoker : global::Java.Lang.Object, IMultipleObjectsDetectorComponent {
		/// <summary>
		/// Shared by every instance; java_class_ref reads the Java interface type from it, and in
		/// this class only Validate uses that.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/MultipleObjectsDetectorComponent", typeof (IMultipleObjectsDetectorComponentInvoker));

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

		public static IMultipleObjectsDetectorComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument. A handle whose object does not
			// implement the interface therefore throws InvalidCastException, naming the actual
			// Java class, before the base constructor sees it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.ui.di.components.MultipleObjectsDetectorComponent'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete makes a second Dispose skip the release, so the
			// same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMultipleObjectsDetectorComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to a global one so it outlives the current JNI
			// frame, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_;
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_Handler ()
		{
			// Built on first request and cached in a static field, so later requests return the
			// same delegate.
			if (cb_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_ == null) {
				cb_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_);
			}
			return cb_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_;
		}
		static void n_Inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			// DoNotTransfer leaves the JNI references with the caller, so the peers are only
			// looked up. The receiver is asserted non-null, but the fragment may be null and is
			// passed on as is.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorFragment? fragment = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.Inject (fragment);
		}

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorFragment? fragment)
		{
			// Resolved against class_ref on the first call and cached per instance. A null
			// fragment is sent to Java as a null reference.
			if (id_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_, __args);
		}
	}
}
