/*
 * Wraps a Java object that implements the auto-snapping predicate interface, so managed code can
 * call its checkState method and Java calls to checkState can reach a managed implementation. The
 * constructor checks the incoming handle, then keeps a global reference to the object's runtime
 * class. CheckState looks up its method ID against that class on first use and reuses it
 * afterwards, and Dispose releases the class reference. The delegate built around
 * n_CheckState_Ljava_lang_Object_ carries calls from Java into C#, while CheckState carries calls
 * from C# into Java.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping
{
	[global::Android.Runtime.Register("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate", DoNotGenerateAcw = true)]
	internal class IAutoSnappingPredicateInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor, read by ThresholdClass and by every method-ID lookup, and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, so a handle whose Java class does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.IAutoSnappingPredicate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete, so the
			// same global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate", typeof (IAutoSnappingPredicateInvoker));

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
			// Returns the class of the concrete Java object, not the interface class, so lookups
			// resolve against the implementation.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IAutoSnappingPredicateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which does not outlive the current JNI
			// frame. It is promoted to a global reference for the field, and the local one is
			// freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_checkState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCheckState_Ljava_lang_Object_Handler ()
		{
			// The delegate is built once and kept in a static field, so every request returns the
			// same delegate and it stays reachable while native code may call it.
			if (cb_checkState_Ljava_lang_Object_ == null)
				cb_checkState_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckState_Ljava_lang_Object_);
			return cb_checkState_Ljava_lang_Object_;
		}

		static bool n_CheckState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			// DoNotTransfer leaves ownership of both incoming references with the Java caller. The
			// managed CheckState result goes back to Java unchanged.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? param = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_param, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckState (param);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_checkState_Ljava_lang_Object_;
		public unsafe bool CheckState (global::Java.Lang.Object? param)
		{
			// The method ID is looked up lazily against the runtime class and cached per instance,
			// so only the first call pays for GetMethodID.
			if (id_checkState_Ljava_lang_Object_ == IntPtr.Zero)
				id_checkState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "checkState", "(Ljava/lang/Object;)Z");
			IntPtr native_param = JNIEnv.ToLocalJniHandle (param);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_param);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_checkState_Ljava_lang_Object_, __args);
			// The argument's local reference is freed only after the Java call returns. Freeing it
			// earlier would hand Java a reference that is no longer valid.
			JNIEnv.DeleteLocalRef (native_param);
			return __ret;
		}

	}
}
