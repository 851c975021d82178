/*
 * Connects the listener interface to Java in both directions. Outgoing: each public method looks
 * up its JNI method ID on class_ref the first time it runs, caches it, and invokes it on the
 * wrapped object's Handle. Incoming: each Get…Handler getter creates a delegate around the
 * matching n_ method once. That n_ method resolves the .NET object for native__this and calls the
 * interface method on it. The constructor checks the handle's type before the base class stores
 * it, then keeps a global reference to the object's runtime class, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz
{
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper Java class from being emitted for
	/// this type; it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", DoNotGenerateAcw=true)]
	internal class IMRZCameraViewListenerInvoker : global::Java.Lang.Object, IMRZCameraViewListener {

		/// <summary>
		/// Global reference to the interface class, resolved once when the type initializes; only
		/// Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object; method IDs are looked up
		/// on it. It is set by the constructor and zeroed by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer argument tells the peer whether it takes ownership of the JNI reference
		/// held in handle.
		/// </summary>
		public static IMRZCameraViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.mrz.IMRZCameraView+Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose skip DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base call releases the object handle itself, after the class reference is gone.
			base.Dispose (disposing);
		}

		public IMRZCameraViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global reference and the local one is deleted to free
			// its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the runtime first
		/// asks for it.
		/// </summary>
		static Delegate cb_onActivateCameraPermission;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls the getter named in the interface's Register attribute to obtain the
		/// native function for onActivateCameraPermission.
		/// </summary>
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		/// <summary>
		/// Entry point when Java calls onActivateCameraPermission on a .NET-backed object;
		/// DoNotTransfer leaves the caller's JNI reference with the caller.
		/// </summary>
		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache that stays zero until the first call, because it is resolved against
		/// this instance's class_ref.
		/// </summary>
		IntPtr id_onActivateCameraPermission;
		public unsafe void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActivateCameraPermission);
		}

		static Delegate cb_cameraPermissionGranted;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetOnActivateCameraPermissionHandler, here for
		/// cameraPermissionGranted.
		/// </summary>
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionGranted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_onActivateCameraPermission.
		/// </summary>
		IntPtr id_cameraPermissionGranted;
		public unsafe void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cameraPermissionGranted);
		}

		static Delegate cb_cameraPermissionDenied;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback for cameraPermissionDenied.
		/// </summary>
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionDenied ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionDenied;
		public unsafe void CameraPermissionDenied ()
		{
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cameraPermissionDenied);
		}

		static Delegate cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type has a third IntPtr for the result argument, unlike the no-argument
		/// callbacks.
		/// </summary>
		static Delegate GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MrzCodeScanned);
			return cb_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		static void n_MrzCodeScanned (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming result reference without taking ownership of it, in the same way
			// as native__this.
			IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.MrzCodeScanned (result);
		}
#pragma warning restore 0169

		IntPtr id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		public unsafe void MrzCodeScanned (IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			if (id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// A one-slot JValue buffer on the stack holds the single Java argument; it is freed
			// when the method returns.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the JNI handle of result into the call.
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_mrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_onCameraOpened;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback for onCameraOpened.
		/// </summary>
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraOpened;
		public unsafe void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCameraOpened);
		}

		static Delegate cb_onCancelClicked;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback for onCancelClicked.
		/// </summary>
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref the first time OnCancelClicked runs.
		/// </summary>
		IntPtr id_onCancelClicked;
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancelClicked);
		}

		static Delegate cb_onFlashClicked;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback for onFlashClicked.
		/// </summary>
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMRZCameraViewListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		/// <summary>
		/// Calls the Java onFlashClicked with no arguments, using the method ID resolved on the
		/// first call.
		/// </summary>
		public unsafe void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFlashClicked);
		}

	}
}
