/*
 * Declares the Java listener interface of an MRZ camera view, plus an invoker that lets managed
 * code call a Java implementation of it. Calls flow both ways. Each public invoker method looks up
 * its Java method ID once, on the object's own class, and calls it through JNI. Each static n_
 * method receives a call from Java, finds the managed implementation and runs the member of the
 * same name. The Get…Handler methods create and cache the delegates that Java registration binds
 * to those n_ callbacks, matched through the handler names in the interface's Register attributes.
 * The invoker holds a global reference to the object's class for its whole lifetime and frees it
 * in Dispose.
 */
using System;
using Android.Runtime;
using Android.Views;
using IO.Lorvovo.Sdk.Camera;
using Debug = System.Diagnostics.Debug;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	/// <summary>
	/// Callbacks from the camera view: permission denied or granted, a scanned frame result, a
	/// permission-activation request, camera opened, and cancel or flash taps.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", DoNotGenerateAcw=true)]
	interface IMRZCameraViewListener : global::Java.Interop.IJavaPeerable {

		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler")]
		void CameraPermissionDenied ();

		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler")]
		void CameraPermissionGranted ();

		[Register ("mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
		void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler")]
		void OnActivateCameraPermission ();

		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler")]
		void OnCameraOpened ();

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler")]
		void OnCancelClicked ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler")]
		void OnFlashClicked ();
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", DoNotGenerateAcw=true)]
	unsafe class IMRZCameraViewListenerInvoker : global::Java.Lang.Object, IMRZCameraViewListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// Method IDs are resolved against it, and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Class of the Java interface itself, used only to check that a handle implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Returns the existing managed peer for the handle, or creates a wrapper; transfer decides
		/// who owns the reference.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object that does not implement
		/// the Java interface fails with an InvalidCastException naming both types, instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.mrz.IMRZCameraView.Listener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal. Zeroing it means a second Dispose
		/// does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMRZCameraViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid once the current JNI
			// frame ends. It is promoted to a global reference, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on first request and reused for every registration.
		/// </summary>
		static Delegate cb_cameraPermissionDenied;
#pragma warning disable 0169
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// Java entry point. It looks up the managed implementation without taking ownership of the
		/// reference and forwards the call.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionDenied ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means the lookup has not yet happened.
		/// </summary>
		IntPtr id_cameraPermissionDenied;
		public void CameraPermissionDenied ()
		{
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cameraPermissionDenied);
		}

		static Delegate cb_cameraPermissionGranted;
#pragma warning disable 0169
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionGranted ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionGranted;
		public void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cameraPermissionGranted);
		}

		/// <summary>
		/// Cached delegate for the one callback that carries an argument, so its signature has
		/// three pointers instead of two.
		/// </summary>
		static Delegate cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
		static Delegate GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		static void n_MrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the frame result without taking its reference, because the Java caller still
			// owns it.
			global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.MrzCodeScanned (result);
		}
#pragma warning restore 0169

		IntPtr id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		public unsafe void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			if (id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// A single JValue argument is built on the stack from the result's handle before the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod  (Handle, id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_onActivateCameraPermission;
#pragma warning disable 0169
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as the other callbacks: the ID is looked up on the first call and reused
		/// afterwards.
		/// </summary>
		IntPtr id_onActivateCameraPermission;
		public void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onActivateCameraPermission);
		}

		static Delegate cb_onCameraOpened;
#pragma warning disable 0169
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpened ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCameraOpened, resolved on first use against the object's own class.
		/// </summary>
		IntPtr id_onCameraOpened;
		public void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCameraOpened);
		}

		static Delegate cb_onCancelClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCancelClicked, cached after the first lookup.
		/// </summary>
		IntPtr id_onCancelClicked;
		public void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelClicked);
		}

		static Delegate cb_onFlashClicked;
#pragma warning disable 0169
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFlashClicked, cached after the first lookup.
		/// </summary>
		IntPtr id_onFlashClicked;
		public void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		/// <summary>
		/// Member table for the interface class. java_class_ref and the type check in Validate both
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", typeof (IMRZCameraViewListenerInvoker));
	}

}
