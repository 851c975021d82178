/*
 * Lets managed code use a Java object that implements the camera-host interface as an ICameraHost,
 * with paths in both directions over JNI. Each public member looks up a JNI method ID on the
 * wrapped object's runtime class the first time it runs, packs its arguments into a JValue buffer,
 * calls into Java and wraps any returned reference in a managed peer. Each static n_ method works
 * the other way: given the JNI environment and raw handles, it finds the managed ICameraHost peer,
 * converts the arguments, dispatches, and turns the result back into a JNI value. The paired
 * Get...Handler methods build the delegate for their n_ method once and cache it in a static
 * field. The global class reference taken in the constructor backs every method-ID lookup and is
 * released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true tells the Android build to
	/// emit no Java wrapper class for it, so instances wrap Java objects that already exist and
	/// arrive through the constructor's handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/CameraHost", DoNotGenerateAcw=true)]
	internal class ICameraHostInvoker : global::Java.Lang.Object, global::Com.Rensatro.Cwac.Camera.ICameraHost {
		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name and this managed type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, and being static it
		/// is shared by every invoker instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/CameraHost", typeof (ICameraHostInvoker));

		/// <summary>
		/// Handle of the interface class itself, read by Validate for the instance-of check; unlike
		/// class_ref it is not the wrapped object's concrete class and this class never deletes it.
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
			// Reports the per-instance concrete class held in class_ref rather than the interface
			// class in java_class_ref; before the constructor body runs and after Dispose this is
			// IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the shared members object, which was created with
			// typeof (ICameraHostInvoker).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class; every GetMethodID call below
		/// resolves against it, so it must be non-zero whenever a public member runs. Set in the
		/// constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ICameraHost peer for a raw handle; transfer tells the runtime
		/// whether it takes over the caller's local or global reference or leaves it with the
		/// caller.
		/// </summary>
		public static ICameraHost GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICameraHost> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the argument to the base constructor, so it runs first: a handle whose
		/// object does not implement the interface throws InvalidCastException before any peer is
		/// set up around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class and the expected interface
			// name, which helps when a wrong object is passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rensatro.cwac.camera.CameraHost"));
			// Hands back the same handle unchanged so the check can sit inline in the base(...)
			// call.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal; zeroing the field afterwards
		/// means a second Dispose skips DeleteGlobalRef instead of deleting the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object; after Validate, the base takes or shares the reference as
		/// transfer dictates, and the body then captures the object's concrete class for later
		/// method lookups.
		/// </summary>
		public ICameraHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI only keeps valid within the
			// current native frame.
			var lref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so method-ID lookups in later calls, on this or
			// another thread, still have a valid class to search.
			class_ref = JNIEnv.NewGlobalRef (lref);
			// The local reference is dropped at once so it does not hold a local-reference table
			// slot for the rest of the frame.
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Cached delegate for the getCameraId callback; null until GetGetCameraIdHandler first
		/// runs, and being static it is shared by all instances.
		/// </summary>
		static Delegate cb_getCameraId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same object on each later one;
		/// JNINativeWrapper.CreateDelegate wraps n_GetCameraId in the shape needed at the native
		/// boundary.
		/// </summary>
		static Delegate GetGetCameraIdHandler ()
		{
			if (cb_getCameraId == null)
				cb_getCameraId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCameraId);
			return cb_getCameraId;
		}

		/// <summary>
		/// Looks up the managed peer for native__this with DoNotTransfer because that reference
		/// belongs to the JNI call frame, then returns the peer's CameraId; an int needs no
		/// conversion on the way back.
		/// </summary>
		static int n_GetCameraId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for getCameraId; IntPtr.Zero means not yet looked up, and
		/// once set the ID is reused for every later read.
		/// </summary>
		IntPtr id_getCameraId;
		public int CameraId {
			get {
				// The "()I" descriptor means no arguments and an int result; if it does not match
				// the Java declaration the lookup fails instead of returning an ID.
				if (id_getCameraId == IntPtr.Zero)
					id_getCameraId = JNIEnv.GetMethodID (class_ref, "getCameraId", "()I");
				// Each read calls into Java again; only the method ID is cached, never the
				// returned value.
				return JNIEnv.CallIntMethod (Handle, id_getCameraId);
			}
		}

		/// <summary>
		/// Cached delegate for the getDeviceProfile callback, filled on first use and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_getDeviceProfile;
#pragma warning disable 0169
		static Delegate GetGetDeviceProfileHandler ()
		{
			if (cb_getDeviceProfile == null)
				cb_getDeviceProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceProfile);
			return cb_getDeviceProfile;
		}

		/// <summary>
		/// Converts a managed call back into a JNI result: the returned DeviceProfile must become a
		/// handle Java can receive.
		/// </summary>
		static IntPtr n_GetDeviceProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned peer, or a null
			// handle when the property yields null.
			return JNIEnv.ToLocalJniHandle (__this.DeviceProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getDeviceProfile, filled on the first read of the property.
		/// </summary>
		IntPtr id_getDeviceProfile;
		public global::Com.Rensatro.Cwac.Camera.DeviceProfile DeviceProfile {
			get {
				// The descriptor "()L...;" declares no arguments and an object result of the
				// DeviceProfile class.
				if (id_getDeviceProfile == IntPtr.Zero)
					id_getDeviceProfile = JNIEnv.GetMethodID (class_ref, "getDeviceProfile", "()Lcom/rensatro/cwac/camera/DeviceProfile;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the new
				// wrapper, so nothing here deletes it; a null Java result gives a null
				// DeviceProfile.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (JNIEnv.CallObjectMethod (Handle, id_getDeviceProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getRecordingHint callback, created once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_getRecordingHint;
#pragma warning disable 0169
		static Delegate GetGetRecordingHintHandler ()
		{
			if (cb_getRecordingHint == null)
				cb_getRecordingHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingHint);
			return cb_getRecordingHint;
		}

		static IntPtr n_GetRecordingHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RecordingHint peer is returned to Java as a new local reference, or a null
			// handle when the managed property returns null.
			return JNIEnv.ToLocalJniHandle (__this.RecordingHint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getRecordingHint, zero until the property is first read.
		/// </summary>
		IntPtr id_getRecordingHint;
		public global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint RecordingHint {
			get {
				// The "$" in the descriptor is Java's nested-type separator: RecordingHint is
				// declared inside CameraHost, and the lookup must use that binary name.
				if (id_getRecordingHint == IntPtr.Zero)
					id_getRecordingHint = JNIEnv.GetMethodID (class_ref, "getRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;");
				// Wraps the returned reference as CameraHostRecordingHint, taking ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (JNIEnv.CallObjectMethod (Handle, id_getRecordingHint), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getShutterCallback callback.
		/// </summary>
		static Delegate cb_getShutterCallback;
#pragma warning disable 0169
		static Delegate GetGetShutterCallbackHandler ()
		{
			if (cb_getShutterCallback == null)
				cb_getShutterCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShutterCallback);
			return cb_getShutterCallback;
		}

		static IntPtr n_GetShutterCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever shutter-callback object the managed peer supplies as a local JNI
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.ShutterCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getShutterCallback.
		/// </summary>
		IntPtr id_getShutterCallback;
		public global::Android.Hardware.Camera.IShutterCallback ShutterCallback {
			get {
				if (id_getShutterCallback == IntPtr.Zero)
					id_getShutterCallback = JNIEnv.GetMethodID (class_ref, "getShutterCallback", "()Landroid/hardware/Camera$ShutterCallback;");
				// The result is wrapped as the Android camera's IShutterCallback interface type,
				// taking ownership of the local reference Java returned.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.IShutterCallback> (JNIEnv.CallObjectMethod (Handle, id_getShutterCallback), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument adjustPictureParameters callback.
		/// </summary>
		static Delegate cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		static Delegate GetAdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == null)
				cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_);
			return cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
		}

		/// <summary>
		/// Both argument handles are wrapped with DoNotTransfer because Java still owns them for
		/// the duration of the call; only the returned Parameters is turned into a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_AdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rensatro.Cwac.Camera.PictureTransaction p0 = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdjustPictureParameters (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
		/// <summary>
		/// Passes a null argument as IntPtr.Zero so Java sees null, and returns the Parameters
		/// object Java hands back, which may be a different object from p1.
		/// </summary>
		public unsafe global::Android.Hardware.Camera.Parameters AdjustPictureParameters (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Hardware.Camera.Parameters p1)
		{
			if (id_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "adjustPictureParameters", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;");
			// The buffer holds one JValue per parameter in the Java signature, in declaration
			// order; its length must equal the descriptor's parameter count, here two.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is owned by the new Parameters wrapper from here on.
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (JNIEnv.CallObjectMethod (Handle, id_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the adjustPreviewParameters callback.
		/// </summary>
		static Delegate cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		static Delegate GetAdjustPreviewParameters_Landroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ == null)
				cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdjustPreviewParameters_Landroid_hardware_Camera_Parameters_);
			return cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_;
		}

		/// <summary>
		/// Wraps the single Parameters argument without taking ownership, calls the managed peer
		/// and returns its result as a local JNI handle.
		/// </summary>
		static IntPtr n_AdjustPreviewParameters_Landroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdjustPreviewParameters (p0));
		}
#pragma warning restore 0169

		IntPtr id_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_;
		/// <summary>
		/// Same pattern as AdjustPictureParameters with one argument: a null p0 reaches Java as
		/// null.
		/// </summary>
		public unsafe global::Android.Hardware.Camera.Parameters AdjustPreviewParameters (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "adjustPreviewParameters", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;");
			// One slot, matching the single Parameters parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (JNIEnv.CallObjectMethod (Handle, id_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for autoFocusAvailable; it is an Action because the Java method returns
		/// nothing.
		/// </summary>
		static Delegate cb_autoFocusAvailable;
#pragma warning disable 0169
		static Delegate GetAutoFocusAvailableHandler ()
		{
			if (cb_autoFocusAvailable == null)
				cb_autoFocusAvailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AutoFocusAvailable);
			return cb_autoFocusAvailable;
		}

		/// <summary>
		/// Dispatches the no-argument notification to the managed peer; there is no result to
		/// convert.
		/// </summary>
		static void n_AutoFocusAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoFocusAvailable ();
		}
#pragma warning restore 0169

		IntPtr id_autoFocusAvailable;
		/// <summary>
		/// The "()V" descriptor means no arguments and no result, so CallVoidMethod is used and
		/// nothing is wrapped.
		/// </summary>
		public void AutoFocusAvailable ()
		{
			if (id_autoFocusAvailable == IntPtr.Zero)
				id_autoFocusAvailable = JNIEnv.GetMethodID (class_ref, "autoFocusAvailable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_autoFocusAvailable);
		}

		/// <summary>
		/// Cached delegate for autoFocusUnavailable, built the same way as the one for
		/// autoFocusAvailable.
		/// </summary>
		static Delegate cb_autoFocusUnavailable;
#pragma warning disable 0169
		static Delegate GetAutoFocusUnavailableHandler ()
		{
			if (cb_autoFocusUnavailable == null)
				cb_autoFocusUnavailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AutoFocusUnavailable);
			return cb_autoFocusUnavailable;
		}

		static void n_AutoFocusUnavailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoFocusUnavailable ();
		}
#pragma warning restore 0169

		IntPtr id_autoFocusUnavailable;
		/// <summary>
		/// Same no-argument void call as AutoFocusAvailable, against a separately cached method ID.
		/// </summary>
		public void AutoFocusUnavailable ()
		{
			if (id_autoFocusUnavailable == IntPtr.Zero)
				id_autoFocusUnavailable = JNIEnv.GetMethodID (class_ref, "autoFocusUnavailable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_autoFocusUnavailable);
		}

		/// <summary>
		/// Cached delegate for configureRecorderAudio; its Action type lists the environment, the
		/// Java object, the int and the recorder handle, in that order.
		/// </summary>
		static Delegate cb_configureRecorderAudio_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
		static Delegate GetConfigureRecorderAudio_ILandroid_media_MediaRecorder_Handler ()
		{
			if (cb_configureRecorderAudio_ILandroid_media_MediaRecorder_ == null)
				cb_configureRecorderAudio_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ConfigureRecorderAudio_ILandroid_media_MediaRecorder_);
			return cb_configureRecorderAudio_ILandroid_media_MediaRecorder_;
		}

		/// <summary>
		/// The int arrives as a plain value while the MediaRecorder arrives as a handle that is
		/// wrapped without taking ownership.
		/// </summary>
		static void n_ConfigureRecorderAudio_ILandroid_media_MediaRecorder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaRecorder p1 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureRecorderAudio (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_configureRecorderAudio_ILandroid_media_MediaRecorder_;
		/// <summary>
		/// For example, ConfigureRecorderAudio (3, null) stores 3 in __args[0] and IntPtr.Zero in
		/// __args[1], so Java receives 3 and a null recorder.
		/// </summary>
		public unsafe void ConfigureRecorderAudio (int p0, global::Android.Media.MediaRecorder p1)
		{
			if (id_configureRecorderAudio_ILandroid_media_MediaRecorder_ == IntPtr.Zero)
				id_configureRecorderAudio_ILandroid_media_MediaRecorder_ = JNIEnv.GetMethodID (class_ref, "configureRecorderAudio", "(ILandroid/media/MediaRecorder;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configureRecorderAudio_ILandroid_media_MediaRecorder_, __args);
		}

		/// <summary>
		/// Cached delegate for configureRecorderOutput; same shape as the audio variant.
		/// </summary>
		static Delegate cb_configureRecorderOutput_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
		static Delegate GetConfigureRecorderOutput_ILandroid_media_MediaRecorder_Handler ()
		{
			if (cb_configureRecorderOutput_ILandroid_media_MediaRecorder_ == null)
				cb_configureRecorderOutput_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ConfigureRecorderOutput_ILandroid_media_MediaRecorder_);
			return cb_configureRecorderOutput_ILandroid_media_MediaRecorder_;
		}

		/// <summary>
		/// Wraps the recorder handle, keeps the int as is, and forwards both to the managed peer.
		/// </summary>
		static void n_ConfigureRecorderOutput_ILandroid_media_MediaRecorder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaRecorder p1 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureRecorderOutput (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_configureRecorderOutput_ILandroid_media_MediaRecorder_;
		/// <summary>
		/// Identical argument packing to ConfigureRecorderAudio, with its own method ID for
		/// configureRecorderOutput.
		/// </summary>
		public unsafe void ConfigureRecorderOutput (int p0, global::Android.Media.MediaRecorder p1)
		{
			if (id_configureRecorderOutput_ILandroid_media_MediaRecorder_ == IntPtr.Zero)
				id_configureRecorderOutput_ILandroid_media_MediaRecorder_ = JNIEnv.GetMethodID (class_ref, "configureRecorderOutput", "(ILandroid/media/MediaRecorder;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configureRecorderOutput_ILandroid_media_MediaRecorder_, __args);
		}

		/// <summary>
		/// Cached delegate for configureRecorderProfile.
		/// </summary>
		static Delegate cb_configureRecorderProfile_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
		static Delegate GetConfigureRecorderProfile_ILandroid_media_MediaRecorder_Handler ()
		{
			if (cb_configureRecorderProfile_ILandroid_media_MediaRecorder_ == null)
				cb_configureRecorderProfile_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ConfigureRecorderProfile_ILandroid_media_MediaRecorder_);
			return cb_configureRecorderProfile_ILandroid_media_MediaRecorder_;
		}

		/// <summary>
		/// Same conversion as the other recorder callbacks; only the managed method called differs.
		/// </summary>
		static void n_ConfigureRecorderProfile_ILandroid_media_MediaRecorder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaRecorder p1 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureRecorderProfile (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_configureRecorderProfile_ILandroid_media_MediaRecorder_;
		/// <summary>
		/// Packs the int and the recorder handle into two slots and calls configureRecorderProfile.
		/// </summary>
		public unsafe void ConfigureRecorderProfile (int p0, global::Android.Media.MediaRecorder p1)
		{
			if (id_configureRecorderProfile_ILandroid_media_MediaRecorder_ == IntPtr.Zero)
				id_configureRecorderProfile_ILandroid_media_MediaRecorder_ = JNIEnv.GetMethodID (class_ref, "configureRecorderProfile", "(ILandroid/media/MediaRecorder;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configureRecorderProfile_ILandroid_media_MediaRecorder_, __args);
		}

		/// <summary>
		/// Cached delegate for the getPictureSize callback.
		/// </summary>
		static Delegate cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		static Delegate GetGetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == null)
				cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_);
			return cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
		}

		/// <summary>
		/// Converts both argument handles without taking ownership and returns the managed peer's
		/// chosen Size as a local JNI handle.
		/// </summary>
		static IntPtr n_GetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rensatro.Cwac.Camera.PictureTransaction p0 = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPictureSize (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
		/// <summary>
		/// Passes the transaction and parameters to Java and wraps the Size it returns; a null
		/// result from Java gives null here.
		/// </summary>
		public unsafe global::Android.Hardware.Camera.Size GetPictureSize (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Hardware.Camera.Parameters p1)
		{
			if (id_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "getPictureSize", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;");
			// Two slots for the two object parameters, in the order of the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size> (JNIEnv.CallObjectMethod (Handle, id_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for getPreferredPreviewSizeForVideo; its Func type carries three ints
		/// and two handles and returns a handle.
		/// </summary>
		static Delegate cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_;
#pragma warning disable 0169
		static Delegate GetGetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_Handler ()
		{
			if (cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ == null)
				cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>) n_GetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_);
			return cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_;
		}

		/// <summary>
		/// The three ints pass through unchanged; Parameters and Size handles are wrapped without
		/// taking ownership before the managed call.
		/// </summary>
		static IntPtr n_GetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p3 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Size p4 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size> (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPreferredPreviewSizeForVideo (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		IntPtr id_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_;
		/// <summary>
		/// Five arguments: the ints go into slots 0 to 2 by value and the two objects into slots 3
		/// and 4 as handles, null becoming IntPtr.Zero.
		/// </summary>
		public unsafe global::Android.Hardware.Camera.Size GetPreferredPreviewSizeForVideo (int p0, int p1, int p2, global::Android.Hardware.Camera.Parameters p3, global::Android.Hardware.Camera.Size p4)
		{
			if (id_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ == IntPtr.Zero)
				id_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ = JNIEnv.GetMethodID (class_ref, "getPreferredPreviewSizeForVideo", "(IIILandroid/hardware/Camera$Parameters;Landroid/hardware/Camera$Size;)Landroid/hardware/Camera$Size;");
			// Five slots to match the five parameters; fewer would leave Java reading past the
			// buffer.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size> (JNIEnv.CallObjectMethod (Handle, id_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getPreviewSize callback.
		/// </summary>
		static Delegate cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		static Delegate GetGetPreviewSize_IIILandroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ == null)
				cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_GetPreviewSize_IIILandroid_hardware_Camera_Parameters_);
			return cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_;
		}

		/// <summary>
		/// Wraps the Parameters handle, forwards the three ints as received, and converts the
		/// returned Size to a local JNI handle.
		/// </summary>
		static IntPtr n_GetPreviewSize_IIILandroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p3 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPreviewSize (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		IntPtr id_getPreviewSize_IIILandroid_hardware_Camera_Parameters_;
		/// <summary>
		/// Packs three ints and one object into four slots and wraps the Size that Java returns.
		/// </summary>
		public unsafe global::Android.Hardware.Camera.Size GetPreviewSize (int p0, int p1, int p2, global::Android.Hardware.Camera.Parameters p3)
		{
			if (id_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "getPreviewSize", "(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size> (JNIEnv.CallObjectMethod (Handle, id_getPreviewSize_IIILandroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the handleException callback.
		/// </summary>
		static Delegate cb_handleException_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetHandleException_Ljava_lang_Exception_Handler ()
		{
			if (cb_handleException_Ljava_lang_Exception_ == null)
				cb_handleException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleException_Ljava_lang_Exception_);
			return cb_handleException_Ljava_lang_Exception_;
		}

		/// <summary>
		/// The exception handle is wrapped as Java.Lang.Exception without taking ownership, then
		/// passed to the managed peer.
		/// </summary>
		static void n_HandleException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleException (p0);
		}
#pragma warning restore 0169

		IntPtr id_handleException_Ljava_lang_Exception_;
		/// <summary>
		/// Forwards an exception object to the Java implementation; a null p0 reaches Java as null.
		/// </summary>
		public unsafe void HandleException (global::Java.Lang.Exception p0)
		{
			if (id_handleException_Ljava_lang_Exception_ == IntPtr.Zero)
				id_handleException_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "handleException", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast goes through Java.Lang.Throwable, the base type Java.Lang.Exception derives
			// from, to read the handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_handleException_Ljava_lang_Exception_, __args);
		}

		/// <summary>
		/// Cached delegate for maxPictureCleanupHeapUsage; the Func returns a float directly.
		/// </summary>
		static Delegate cb_maxPictureCleanupHeapUsage;
#pragma warning disable 0169
		static Delegate GetMaxPictureCleanupHeapUsageHandler ()
		{
			if (cb_maxPictureCleanupHeapUsage == null)
				cb_maxPictureCleanupHeapUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_MaxPictureCleanupHeapUsage);
			return cb_maxPictureCleanupHeapUsage;
		}

		/// <summary>
		/// Returns the managed peer's float unchanged, since primitive results need no handle
		/// conversion.
		/// </summary>
		static float n_MaxPictureCleanupHeapUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxPictureCleanupHeapUsage ();
		}
#pragma warning restore 0169

		IntPtr id_maxPictureCleanupHeapUsage;
		/// <summary>
		/// The "()F" descriptor means no arguments and a float result, read with CallFloatMethod.
		/// </summary>
		public float MaxPictureCleanupHeapUsage ()
		{
			if (id_maxPictureCleanupHeapUsage == IntPtr.Zero)
				id_maxPictureCleanupHeapUsage = JNIEnv.GetMethodID (class_ref, "maxPictureCleanupHeapUsage", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_maxPictureCleanupHeapUsage);
		}

		/// <summary>
		/// Cached delegate for mirrorFFC.
		/// </summary>
		static Delegate cb_mirrorFFC;
#pragma warning disable 0169
		static Delegate GetMirrorFFCHandler ()
		{
			if (cb_mirrorFFC == null)
				cb_mirrorFFC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MirrorFFC);
			return cb_mirrorFFC;
		}

		/// <summary>
		/// Returns the managed peer's bool directly to Java.
		/// </summary>
		static bool n_MirrorFFC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MirrorFFC ();
		}
#pragma warning restore 0169

		IntPtr id_mirrorFFC;
		/// <summary>
		/// The "()Z" descriptor is JNI's form for a method with no arguments returning boolean,
		/// read with CallBooleanMethod.
		/// </summary>
		public bool MirrorFFC ()
		{
			if (id_mirrorFFC == IntPtr.Zero)
				id_mirrorFFC = JNIEnv.GetMethodID (class_ref, "mirrorFFC", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_mirrorFFC);
		}

		/// <summary>
		/// Cached delegate for onCameraFail.
		/// </summary>
		static Delegate cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_;
#pragma warning disable 0169
		static Delegate GetOnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_Handler ()
		{
			if (cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ == null)
				cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_);
			return cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_;
		}

		/// <summary>
		/// Wraps the failure-reason handle as CameraHostFailureReason without taking ownership and
		/// passes it on.
		/// </summary>
		static void n_OnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason p0 = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_;
		/// <summary>
		/// The reason travels as an object reference, so a null p0 is sent as IntPtr.Zero.
		/// </summary>
		public unsafe void OnCameraFail (global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason p0)
		{
			if (id_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ == IntPtr.Zero)
				id_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ = JNIEnv.GetMethodID (class_ref, "onCameraFail", "(Lcom/rensatro/cwac/camera/CameraHost$FailureReason;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_, __args);
		}

		/// <summary>
		/// Cached delegate for the Bitmap overload of saveImage.
		/// </summary>
		static Delegate cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ == null)
				cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_);
			return cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps both the transaction and the Bitmap without taking ownership, then calls the
		/// matching managed SaveImage overload.
		/// </summary>
		static void n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rensatro.Cwac.Camera.PictureTransaction p0 = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveImage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java has two saveImage methods; only the descriptor separates them, so each overload
		/// keeps its own method-ID field.
		/// </summary>
		IntPtr id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_;
		public unsafe void SaveImage (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Cached delegate for the byte-array overload of saveImage.
		/// </summary>
		static Delegate cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI;
#pragma warning disable 0169
		static Delegate GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBIHandler ()
		{
			if (cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI == null)
				cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI);
			return cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed byte[] before the call.
		/// </summary>
		static void n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rensatro.Cwac.Camera.PictureTransaction p0 = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SaveImage (p0, p1, p2);
			// Writes the managed array back into the Java array after the call, so changes the
			// managed peer made to the bytes are visible to the Java caller; a null array skips
			// this.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI;
		/// <summary>
		/// Sends a byte array to Java as a separate Java array and copies it back afterwards, so
		/// changes Java makes to the bytes reach p1.
		/// </summary>
		public unsafe void SaveImage (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, byte[] p1, int p2)
		{
			if (id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI == IntPtr.Zero)
				id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI = JNIEnv.GetMethodID (class_ref, "saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;[BI)V");
			// Creates a new Java array filled from p1; Java works on that copy, not on the managed
			// array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI, __args);
			// Only a non-null p1 has contents to copy back and a local array reference to release.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				// The local reference is deleted here because this method created it and does not
				// hand it to any wrapper.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for useFullBleedPreview.
		/// </summary>
		static Delegate cb_useFullBleedPreview;
#pragma warning disable 0169
		static Delegate GetUseFullBleedPreviewHandler ()
		{
			if (cb_useFullBleedPreview == null)
				cb_useFullBleedPreview = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseFullBleedPreview);
			return cb_useFullBleedPreview;
		}

		/// <summary>
		/// Returns the managed peer's bool directly.
		/// </summary>
		static bool n_UseFullBleedPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseFullBleedPreview ();
		}
#pragma warning restore 0169

		IntPtr id_useFullBleedPreview;
		/// <summary>
		/// Another "()Z" call: no arguments and a boolean result.
		/// </summary>
		public bool UseFullBleedPreview ()
		{
			if (id_useFullBleedPreview == IntPtr.Zero)
				id_useFullBleedPreview = JNIEnv.GetMethodID (class_ref, "useFullBleedPreview", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_useFullBleedPreview);
		}

		/// <summary>
		/// Cached delegate for useSingleShotMode.
		/// </summary>
		static Delegate cb_useSingleShotMode;
#pragma warning disable 0169
		static Delegate GetUseSingleShotModeHandler ()
		{
			if (cb_useSingleShotMode == null)
				cb_useSingleShotMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseSingleShotMode);
			return cb_useSingleShotMode;
		}

		/// <summary>
		/// Returns the managed peer's bool directly.
		/// </summary>
		static bool n_UseSingleShotMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseSingleShotMode ();
		}
#pragma warning restore 0169

		IntPtr id_useSingleShotMode;
		/// <summary>
		/// Calls Java's useSingleShotMode each time; the answer is never cached.
		/// </summary>
		public bool UseSingleShotMode ()
		{
			if (id_useSingleShotMode == IntPtr.Zero)
				id_useSingleShotMode = JNIEnv.GetMethodID (class_ref, "useSingleShotMode", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_useSingleShotMode);
		}

		/// <summary>
		/// Cached delegate for onAutoFocus, which takes a bool and a Camera handle.
		/// </summary>
		static Delegate cb_onAutoFocus_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler ()
		{
			if (cb_onAutoFocus_ZLandroid_hardware_Camera_ == null)
				cb_onAutoFocus_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnAutoFocus_ZLandroid_hardware_Camera_);
			return cb_onAutoFocus_ZLandroid_hardware_Camera_;
		}

		[global::System.Obsolete]
		static void n_OnAutoFocus_ZLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, bool success, IntPtr native_camera)
		{
			global::Com.Rensatro.Cwac.Camera.ICameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ICameraHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Camera handle is wrapped without taking ownership, since Java owns it for the
			// duration of the call.
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			((global::Android.Hardware.Camera.IAutoFocusCallback) __this).OnAutoFocus (success, camera);
		}
#pragma warning restore 0169

		IntPtr id_onAutoFocus_ZLandroid_hardware_Camera_;
		/// <summary>
		/// Sends the success flag as a JNI boolean and the Camera as a handle, with null becoming
		/// IntPtr.Zero.
		/// </summary>
		public unsafe void OnAutoFocus (bool success, global::Android.Hardware.Camera camera)
		{
			// "(ZLandroid/hardware/Camera;)V" means a boolean, then a Camera object, and no
			// result.
			if (id_onAutoFocus_ZLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onAutoFocus_ZLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onAutoFocus", "(ZLandroid/hardware/Camera;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (success);
			__args [1] = new JValue (camera == null ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAutoFocus_ZLandroid_hardware_Camera_, __args);
		}

	}
}
