/*
 * Lets .NET code call a Java object that implements IIdCardCameraView$Listener, and lets Java
 * calls reach managed implementations of the same interface. The constructor checks the handle
 * against the interface and keeps a global reference to the object's own class. Each public method
 * looks up its JNI method ID on that class once, caches it in an instance field and calls the Java
 * method through Handle. Each static n_ method is an entry point from Java that wraps the incoming
 * handle as the listener interface and forwards the call. Its Get...Handler method creates that
 * delegate once per process and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard
{
	/// <summary>
	/// DoNotGenerateAcw: no Java class is emitted for this type; it wraps objects whose Java class
	/// already implements the Listener interface.
	/// </summary>
	[Register("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", DoNotGenerateAcw = true)]
	internal class IIdCardCameraViewListenerInvoker : Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener
	{
		/// <summary>
		/// Class handle of the Listener interface itself, used only by Validate; it differs from
		/// class_ref, which holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is filled in the constructor, used for every
		/// method-ID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the handle wrapped as the listener interface.
		/// </summary>
		public static new global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener>(handle, transfer);
		}

		/// <summary>
		/// Runs as part of the base constructor argument, so a handle whose object does not
		/// implement the Listener interface throws InvalidCastException before any wrapper is bound
		/// to it.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'io.lorvovo.sdk.ui.view.idcard.IIdCardCameraView.Listener'.");
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call does not delete the same
		/// global reference twice; the base is disposed last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which becomes invalid when the current JNI
		/// frame returns. It is promoted to a global one because class_ref is used in later calls,
		/// and the local reference is deleted at once so it does not occupy the local reference
		/// table.
		/// </summary>
		public IIdCardCameraViewListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the Java-to-managed delegate; it stays null until the first Get call.
		/// </summary>
		static Delegate cb_cameraPermissionDenied;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and held in a static field, so it stays reachable for as
		/// long as native code may call it.
		/// </summary>
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// DoNotTransfer, because the incoming reference belongs to the Java caller and must not be
		/// released by the wrapper.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionDenied ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionDenied;
		/// <summary>
		/// The method ID is looked up on first call and reused, which is valid because class_ref
		/// keeps the class loaded for the life of this instance.
		/// </summary>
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
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionGranted ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionGranted;
		/// <summary>
		/// Same cached-ID pattern, calling Java cameraPermissionGranted.
		/// </summary>
		public void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cameraPermissionGranted);
		}

		static Delegate cb_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
		static Delegate GetIdCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IdCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		/// <summary>
		/// The result is wrapped with DoNotTransfer like the receiver; a zero native_result reaches
		/// the listener as null.
		/// </summary>
		static void n_IdCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.IdCardScanned (result);
		}
#pragma warning restore 0169

		IntPtr id_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		/// <summary>
		/// A single JValue slot carries the result, and a null result is passed to Java as a null
		/// reference.
		/// </summary>
		public unsafe void IdCardScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			if (id_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "idCardScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_idCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_onActivateCameraPermission;
#pragma warning disable 0169
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		IntPtr id_onActivateCameraPermission;
		/// <summary>
		/// Cached-ID call to Java onActivateCameraPermission with no arguments.
		/// </summary>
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
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraOpened;
		/// <summary>
		/// Cached-ID call to Java onCameraOpened.
		/// </summary>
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
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelClicked;
		/// <summary>
		/// Cached-ID call to Java onCancelClicked.
		/// </summary>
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
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		/// <summary>
		/// Cached-ID call to Java onFlashClicked.
		/// </summary>
		public void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		/// <summary>
		/// Names the Listener interface class; java_class_ref, JniPeerMembers and ThresholdType all
		/// read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", typeof (IIdCardCameraViewListenerInvoker));
	}
}
