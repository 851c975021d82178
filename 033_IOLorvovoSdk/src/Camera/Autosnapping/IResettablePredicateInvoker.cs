/*
 * Lets managed code call reset on a Java object that implements the resettable predicate
 * interface, and lets Java calls to reset reach a managed implementation. The constructor checks
 * the handle and keeps a global reference to the object's runtime class. Reset looks up its method
 * ID against that class once and then reuses it, and Dispose gives the class reference back.
 * n_Reset, reached through the cached delegate from GetResetHandler, handles the Java-to-managed
 * direction.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping
{
	[global::Android.Runtime.Register("io/lorvovo/sdk/camera/autosnapping/ResettablePredicate", DoNotGenerateAcw = true)]
	internal class IResettablePredicateInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicate {

		/// <summary>
		/// Global class reference shared by ThresholdClass and the reset lookup. It stays valid
		/// from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicate? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicate> (handle, transfer);
		}

		/// <summary>
		/// This is evaluated before the base constructor runs, so a mismatched handle throws
		/// InvalidCastException without creating a peer. The message carries the real class name of
		/// the object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.ResettablePredicate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete turns a repeated Dispose into a no-op for the
			// class reference.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/ResettablePredicate", typeof (IResettablePredicateInvoker));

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
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IResettablePredicateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, because the
			// field must outlive the current JNI frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			// The delegate is created on the first request only and held in a static field, which
			// keeps it reachable for native callers.
			if (cb_reset == null)
				cb_reset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, so the managed wrapper is looked up
			// without taking over the reference.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicate __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		public void Reset ()
		{
			// The method ID is cached per instance after the first lookup. Reset takes no
			// arguments, so no argument array is built.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reset);
		}

	}
}
