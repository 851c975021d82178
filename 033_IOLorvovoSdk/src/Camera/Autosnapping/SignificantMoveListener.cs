/*
 * Binds the abstract Java significant-move listener. SignificantMoveListener exposes the movement
 * thresholds and the static Companion object, and SignificantMoveListenerConsts is marked obsolete
 * with error set, so any use of it fails to compile. ISignificantMoveListenerInvoker wraps a Java
 * instance so managed code can read and set its move threshold and fire onSignificantMove. The
 * invoker also carries the reverse path: static handlers, each created once and cached, let Java
 * calls to getMoveThreshold, setMoveThreshold and onSignificantMove run the matching members of a
 * managed ISignificantMoveListener. Method IDs resolve lazily against the wrapped object's runtime
 * class, which is held as a global reference until Dispose.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", DoNotGenerateAcw=true)]
	public abstract class SignificantMoveListener : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener']/field[@name='THRESHOLD_HIGH']"
		[global::Android.Runtime.Register ("THRESHOLD_HIGH")]
		public const float ThresholdHigh = (float) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener']/field[@name='THRESHOLD_LOW']"
		[global::Android.Runtime.Register ("THRESHOLD_LOW")]
		public const float ThresholdLow = (float) 0.6;

		/// <summary>
		/// The constructor is internal, so only code in this assembly can derive from this class.
		/// </summary>
		internal SignificantMoveListener ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::IO.Lorvovo.Sdk.Camera.Autosnapping.SignificantMoveListenerCompanion Companion {
			// Reads the Java static Companion field on every access and wraps the returned local
			// reference, passing its ownership to the wrapper. The companion declares the same
			// thresholds as this class: ThresholdHigh is 5 and ThresholdLow is 0.6.
			get {
				const string __id = "Companion.Lio/lorvovo/sdk/camera/autosnapping/SignificantMoveListener$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.SignificantMoveListenerCompanion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Member table for the Java class itself. Here it serves only the Companion getter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", typeof (SignificantMoveListener));
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'SignificantMoveListener' type. This type will be removed in a future release.", error: true)]
	public abstract class SignificantMoveListenerConsts : global::IO.Lorvovo.Sdk.Camera.Autosnapping.SignificantMoveListener {

		/// <summary>
		/// A private constructor on an abstract class means no other class can derive from or
		/// instantiate this type. Obsolete with error true turns any reference to it into a compile
		/// error.
		/// </summary>
		private SignificantMoveListenerConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", DoNotGenerateAcw=true)]
	internal class ISignificantMoveListenerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped listener. Every GetMethodID call
		/// needs it, and Dispose drops it.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so a handle that is not a
			// SignificantMoveListener instance throws InvalidCastException naming its actual
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.SignificantMoveListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so repeated Dispose calls never delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", typeof (ISignificantMoveListenerInvoker));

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

		public ISignificantMoveListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so it outlives the current JNI
			// frame, then frees the temporary local reference.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMoveThreshold;
#pragma warning disable 0169
		static Delegate GetGetMoveThresholdHandler ()
		{
			// The delegate is created once and held statically, so the one handed to Java stays
			// reachable.
			if (cb_getMoveThreshold == null)
				cb_getMoveThreshold = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMoveThreshold);
			return cb_getMoveThreshold;
		}

		static float n_GetMoveThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, the Java caller keeps its reference to the object. The float
			// from the managed getter is returned as is.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			float __ret = __this.MoveThreshold;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setMoveThreshold_F;
#pragma warning disable 0169
		static Delegate GetSetMoveThreshold_FHandler ()
		{
			// Same create-once caching as the getter handler, using a signature that takes a float
			// and returns nothing.
			if (cb_setMoveThreshold_F == null)
				cb_setMoveThreshold_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMoveThreshold_F);
			return cb_setMoveThreshold_F;
		}

		static void n_SetMoveThreshold_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			// Forwards the Java float argument unchanged to the managed setter, so any float value
			// Java passes reaches it.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.MoveThreshold = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter keep separate cached IDs. Each is looked up on its own first use,
		/// so reading the threshold never resolves setMoveThreshold.
		/// </summary>
		IntPtr id_getMoveThreshold;
		IntPtr id_setMoveThreshold_F;
		public unsafe float MoveThreshold {
			get {
				if (id_getMoveThreshold == IntPtr.Zero)
					id_getMoveThreshold = JNIEnv.GetMethodID (class_ref, "getMoveThreshold", "()F");
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getMoveThreshold);
			}
			set {
				if (id_setMoveThreshold_F == IntPtr.Zero)
					id_setMoveThreshold_F = JNIEnv.GetMethodID (class_ref, "setMoveThreshold", "(F)V");
				// The one-element JValue array lives on the stack for this call only. It carries
				// the float as the single argument of setMoveThreshold(F)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMoveThreshold_F, __args);
			}
		}

		static Delegate? cb_onSignificantMove;
#pragma warning disable 0169
		static Delegate GetOnSignificantMoveHandler ()
		{
			if (cb_onSignificantMove == null)
				cb_onSignificantMove = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSignificantMove);
			return cb_onSignificantMove;
		}

		static void n_OnSignificantMove (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this. The call goes straight to the
			// managed OnSignificantMove and returns nothing to Java.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSignificantMove ();
		}
#pragma warning restore 0169

		IntPtr id_onSignificantMove;
		public void OnSignificantMove ()
		{
			// Uses the same lazy per-instance caching as the threshold accessors.
			// onSignificantMove takes no arguments, so the call passes only the object handle and
			// the method ID.
			if (id_onSignificantMove == IntPtr.Zero)
				id_onSignificantMove = JNIEnv.GetMethodID (class_ref, "onSignificantMove", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSignificantMove);
		}

	}
}
