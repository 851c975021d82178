/*
 * Wraps a Java object that implements the camera view listener interface so managed code can call
 * it through JNI, and also carries Java-side calls back into a managed listener. Each listener
 * method comes in two halves. The public instance method looks up a JNI method ID on the object's
 * own class, caches it, and invokes the Java method on Handle. The static n_ method, exposed
 * through a lazily built delegate, finds the managed listener for the incoming handle and forwards
 * the call. The constructor checks the handle's type and keeps a global class reference, which
 * Dispose releases and every method-ID lookup relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace IO.Lorvovo.Sdk.UI.View.Camera {
		/// <summary>
		/// DoNotGenerateAcw tells the Android build not to create a Java callable wrapper for this
		/// class, because it only wraps objects that already exist in Java.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/ICameraView$Listener", DoNotGenerateAcw=true)]
		internal class ICameraViewListenerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener {

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, owned by this instance;
			/// it is used for GetMethodID and as ThresholdClass, and stays zero once Dispose has
			/// run.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for the handle, with transfer saying who owns the handle
			/// reference; `new` hides the base class's non-generic GetObject.
			/// </summary>
			public static new ICameraViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICameraViewListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, before the base constructor takes the
			/// handle, so an object that is not an instance of the listener interface throws
			/// InvalidCastException and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.camera.ICameraView.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only when one is held, then zeroes it so a second
			/// Dispose does not delete it twice, before the base class releases Handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame, so it is promoted to a global one for later method calls and the local one is
			/// deleted at once to free its slot.
			/// </summary>
			public ICameraViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

/// <summary>
/// Static cache shared by all instances. It is filled on first request and then holds the delegate
/// for as long as the type is loaded.
/// </summary>
static Delegate cb_cameraPermissionDenied;
			/// <summary>
			/// Returns the cached delegate around n_CameraPermissionDenied, creating it only when
			/// the cache is still null.
			/// </summary>
			static Delegate GetCameraPermissionDeniedHandler ()
			{
				if (cb_cameraPermissionDenied == null)
					cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
				return cb_cameraPermissionDenied;
			}

			/// <summary>
			/// Entry point for calls that arrive from Java: DoNotTransfer leaves ownership of
			/// native__this with the JNI caller, and GetObject resolves it to the managed listener
			/// that receives the call.
			/// </summary>
			static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CameraPermissionDenied ();
			}
			/// <summary>
			/// Per-instance method ID cache, where zero means the lookup has not happened yet.
			/// </summary>
			IntPtr id_cameraPermissionDenied;
			/// <summary>
			/// "()V" is the JNI signature for no arguments and a void return. The lookup uses
			/// class_ref, the object's concrete class, so the call reaches that class's
			/// implementation.
			/// </summary>
			public void CameraPermissionDenied ()
			{
				if (id_cameraPermissionDenied == IntPtr.Zero)
					id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cameraPermissionDenied);
			}

static Delegate cb_cameraPermissionGranted;
			static Delegate GetCameraPermissionGrantedHandler ()
			{
				if (cb_cameraPermissionGranted == null)
					cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
				return cb_cameraPermissionGranted;
			}

			static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CameraPermissionGranted ();
			}
			IntPtr id_cameraPermissionGranted;
			/// <summary>
			/// Same lazy lookup and call pattern as CameraPermissionDenied, for the Java method
			/// cameraPermissionGranted.
			/// </summary>
			public void CameraPermissionGranted ()
			{
				if (id_cameraPermissionGranted == IntPtr.Zero)
					id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cameraPermissionGranted);
			}

static Delegate cb_onActivateCameraPermission;
			static Delegate GetOnActivateCameraPermissionHandler ()
			{
				if (cb_onActivateCameraPermission == null)
					cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
				return cb_onActivateCameraPermission;
			}

			static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivateCameraPermission ();
			}
			IntPtr id_onActivateCameraPermission;
			/// <summary>
			/// Calls onActivateCameraPermission on the Java object, caching its ID on the first
			/// call.
			/// </summary>
			public void OnActivateCameraPermission ()
			{
				if (id_onActivateCameraPermission == IntPtr.Zero)
					id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onActivateCameraPermission);
			}

static Delegate cb_onAutoSnappingClicked;
			static Delegate GetOnAutoSnappingClickedHandler ()
			{
				if (cb_onAutoSnappingClicked == null)
					cb_onAutoSnappingClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAutoSnappingClicked);
				return cb_onAutoSnappingClicked;
			}

			static void n_OnAutoSnappingClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAutoSnappingClicked ();
			}
			IntPtr id_onAutoSnappingClicked;
			/// <summary>
			/// Calls onAutoSnappingClicked on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnAutoSnappingClicked ()
			{
				if (id_onAutoSnappingClicked == IntPtr.Zero)
					id_onAutoSnappingClicked = JNIEnv.GetMethodID (class_ref, "onAutoSnappingClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onAutoSnappingClicked);
			}

static Delegate cb_onCameraOpened;
			static Delegate GetOnCameraOpenedHandler ()
			{
				if (cb_onCameraOpened == null)
					cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
				return cb_onCameraOpened;
			}

			static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCameraOpened ();
			}
			IntPtr id_onCameraOpened;
			/// <summary>
			/// Calls onCameraOpened on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnCameraOpened ()
			{
				if (id_onCameraOpened == IntPtr.Zero)
					id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCameraOpened);
			}

static Delegate cb_onCancelClicked;
			static Delegate GetOnCancelClickedHandler ()
			{
				if (cb_onCancelClicked == null)
					cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
				return cb_onCancelClicked;
			}

			static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCancelClicked ();
			}
			IntPtr id_onCancelClicked;
			/// <summary>
			/// Calls onCancelClicked on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnCancelClicked ()
			{
				if (id_onCancelClicked == IntPtr.Zero)
					id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCancelClicked);
			}

static Delegate cb_onFlashClicked;
			static Delegate GetOnFlashClickedHandler ()
			{
				if (cb_onFlashClicked == null)
					cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
				return cb_onFlashClicked;
			}

			static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFlashClicked ();
			}
			IntPtr id_onFlashClicked;
			/// <summary>
			/// Calls onFlashClicked on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnFlashClicked ()
			{
				if (id_onFlashClicked == IntPtr.Zero)
					id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onFlashClicked);
			}

static Delegate cb_onLicenseInvalid;
			static Delegate GetOnLicenseInvalidHandler ()
			{
				if (cb_onLicenseInvalid == null)
					cb_onLicenseInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseInvalid);
				return cb_onLicenseInvalid;
			}

			static void n_OnLicenseInvalid (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLicenseInvalid ();
			}
			IntPtr id_onLicenseInvalid;
			/// <summary>
			/// Calls onLicenseInvalid on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnLicenseInvalid ()
			{
				if (id_onLicenseInvalid == IntPtr.Zero)
					id_onLicenseInvalid = JNIEnv.GetMethodID (class_ref, "onLicenseInvalid", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onLicenseInvalid);
			}

static Delegate cb_onMultiPageClicked;
			static Delegate GetOnMultiPageClickedHandler ()
			{
				if (cb_onMultiPageClicked == null)
					cb_onMultiPageClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMultiPageClicked);
				return cb_onMultiPageClicked;
			}

			static void n_OnMultiPageClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMultiPageClicked ();
			}
			IntPtr id_onMultiPageClicked;
			/// <summary>
			/// Calls onMultiPageClicked on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnMultiPageClicked ()
			{
				if (id_onMultiPageClicked == IntPtr.Zero)
					id_onMultiPageClicked = JNIEnv.GetMethodID (class_ref, "onMultiPageClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onMultiPageClicked);
			}

static Delegate cb_onSavePagesClicked;
			static Delegate GetOnSavePagesClickedHandler ()
			{
				if (cb_onSavePagesClicked == null)
					cb_onSavePagesClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSavePagesClicked);
				return cb_onSavePagesClicked;
			}

			static void n_OnSavePagesClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSavePagesClicked ();
			}
			IntPtr id_onSavePagesClicked;
			/// <summary>
			/// Calls onSavePagesClicked on the Java object, caching its ID on the first call.
			/// </summary>
			public void OnSavePagesClicked ()
			{
				if (id_onSavePagesClicked == IntPtr.Zero)
					id_onSavePagesClicked = JNIEnv.GetMethodID (class_ref, "onSavePagesClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onSavePagesClicked);
			}

/// <summary>
/// Delegate cache for the two-argument pageSnapped callback, filled on first request like the
/// others.
/// </summary>
static Delegate cb_pageSnapped_arrayBI;
#pragma warning disable 0169
			static Delegate GetPageSnapped_arrayBIHandler ()
			{
				if (cb_pageSnapped_arrayBI == null)
					cb_pageSnapped_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_PageSnapped_arrayBI);
				return cb_pageSnapped_arrayBI;
			}

			/// <summary>
			/// GetArray copies the Java byte array into a new managed array before the listener
			/// runs. Afterwards the managed bytes are copied back into the Java array, so any
			/// changes the handler makes are seen by the Java caller. That copy-back is skipped
			/// when image is null.
			/// </summary>
			static void n_PageSnapped_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation)
			{
				global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.PageSnapped (image, imageOrientation);
				if (image != null)
					JNIEnv.CopyArray (image, native_image);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for pageSnapped, looked up on the first call to PageSnapped.
			/// </summary>
			IntPtr id_pageSnapped_arrayBI;
			/// <summary>
			/// "([BI)V" is a byte array and an int with a void return, and the two JValue slots
			/// must follow that order. For example, a 3-byte image with orientation 90 passes a new
			/// 3-element Java byte array in slot 0 and 90 in slot 1. After the call, the Java
			/// array's contents are copied back into image and its local reference is deleted; both
			/// steps run only when image is non-null.
			/// </summary>
			public unsafe void PageSnapped (byte[] image, int imageOrientation)
			{
				if (id_pageSnapped_arrayBI == IntPtr.Zero)
					id_pageSnapped_arrayBI = JNIEnv.GetMethodID (class_ref, "pageSnapped", "([BI)V");
				IntPtr native_image = JNIEnv.NewArray (image);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_image);
				__args [1] = new JValue (imageOrientation);
				JNIEnv.CallVoidMethod  (Handle, id_pageSnapped_arrayBI, __args);
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
			}

			/// <summary>
			/// Peer member table keyed by the Java interface name and this wrapper type. It
			/// supplies java_class_ref for Validate and ManagedPeerType for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/ICameraView$Listener", typeof (ICameraViewListenerInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns this instance's class_ref, the concrete class of the wrapped object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns the managed peer type registered in _members, which is this wrapper type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Handle of the listener interface's Java class, used by Validate's IsInstanceOf
			/// check. It differs from class_ref, which is the concrete class of one wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}
	}

#pragma warning restore 1591
