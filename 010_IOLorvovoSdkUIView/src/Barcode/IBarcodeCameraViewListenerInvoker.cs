/*
 * Wraps a Java object that implements IBarcodeCameraView$Listener so managed code can call its
 * nine void methods. It also supplies the callbacks that let Java reach a managed implementation
 * of the same interface. Outgoing calls look up a jmethodID on first use against class_ref, the
 * instance's own class, cache it per instance and pass arguments through JNIEnv.CallVoidMethod.
 * Incoming calls go through the Get...Handler named in each Register attribute, which builds and
 * caches a static delegate around an n_ method; that method resolves the managed listener from the
 * raw handle and calls it. class_ref lives from the constructor until Dispose, and the cached
 * method IDs are looked up through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener", DoNotGenerateAcw=true)]
	internal class IBarcodeCameraViewListenerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener {

		/// <summary>
		/// This is the interface class from the peer table, used by Validate, whereas class_ref
		/// holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The peer table is keyed by the interface's Java name and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener", typeof (IBarcodeCameraViewListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers =>
			_members;

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass =>
			class_ref;

		protected override global::System.Type ThresholdType =>
			_members.ManagedPeerType;

		/// <summary>
		/// Holds a global reference to the wrapped object's class and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for handle through Java.Lang.Object.GetObject, and ownership
		/// of the reference follows transfer.
		/// </summary>
		public static IBarcodeCameraViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCameraViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before any field is set. A handle of the wrong
		/// Java type therefore throws an InvalidCastException naming its actual class instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.barcode.IBarcodeCameraView.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference made in the constructor, and resetting it to zero keeps
			// a second Dispose from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCameraViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference kept in class_ref, and the local one is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request, when the Java barcodeScanned method
		/// is bound to managed code through the Register attribute.
		/// </summary>
		static Delegate cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		static Delegate GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		/// <summary>
		/// This is the entry point for Java calls. The handles come from the JNI caller, so
		/// DoNotTransfer leaves their ownership there, and the listener found for native__this
		/// receives the converted result.
		/// </summary>
		static void n_BarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is resolved to its managed wrapper without taking ownership of
			// native_result.
			global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.BarcodeScanned (result);
		}

		/// <summary>
		/// Per-instance method ID cache, which stays zero until the first call.
		/// </summary>
		IntPtr id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='barcodeScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
		public unsafe void BarcodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			// Looked up against class_ref, so the ID belongs to the object's concrete class.
			if (id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// The argument count and types must match the JNI signature
			// "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V".
			JValue* __args = stackalloc JValue [1];
			// A null result is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_cameraPermissionDenied;
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			// Follows the same lazy pattern as the other handler factories: created once, then
			// reused.
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// There are no arguments to convert, so only the listener is resolved before the call.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionDenied ();
		}

		IntPtr id_cameraPermissionDenied;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler")]
		public unsafe void CameraPermissionDenied ()
		{
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			// No argument array is needed for the "()V" signature.
			JNIEnv.CallVoidMethod  (Handle, id_cameraPermissionDenied);
		}

		static Delegate cb_cameraPermissionGranted;
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		/// <summary>
		/// Mirrors n_CameraPermissionDenied, and the handle-to-listener lookup is the only
		/// conversion.
		/// </summary>
		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionGranted ();
		}

		IntPtr id_cameraPermissionGranted;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler")]
		public unsafe void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			// The call crosses into Java and returns once the Java method finishes.
			JNIEnv.CallVoidMethod  (Handle, id_cameraPermissionGranted);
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
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivateCameraPermission ();
		}

		IntPtr id_onActivateCameraPermission;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler")]
		public unsafe void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onActivateCameraPermission);
		}

		static Delegate cb_onCameraOpened;
		static Delegate GetOnCameraOpenedHandler ()
		{
			// Null until the handler is first requested, after which every request reuses the same
			// delegate.
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the listener is an IBarcodeCameraViewListenerImplementor, this call raises its
			// OnCameraOpenedHandler.
			__this.OnCameraOpened ();
		}

		IntPtr id_onCameraOpened;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler")]
		public unsafe void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			// Called on the wrapped Java object, not on a managed handler, so the Java listener's
			// own implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCameraOpened);
		}

		static Delegate cb_onCancelClicked;
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		/// <summary>
		/// Java supplies the listener object as native__this, and it is resolved to the managed
		/// listener registered for it.
		/// </summary>
		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}

		IntPtr id_onCancelClicked;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler")]
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelClicked);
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
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}

		IntPtr id_onFlashClicked;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler")]
		public unsafe void OnFlashClicked ()
		{
			// Method IDs are cached per instance even when instances share a class, so each new
			// wrapper does one lookup per method it calls.
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		static Delegate cb_pageSnapped_arrayBI;
		static Delegate GetPageSnapped_arrayBIHandler ()
		{
			if (cb_pageSnapped_arrayBI == null)
				cb_pageSnapped_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_PageSnapped_arrayBI);
			return cb_pageSnapped_arrayBI;
		}

		static void n_PageSnapped_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a managed array. After the listener returns,
			// CopyArray writes the managed array back, so changes made in place reach the Java
			// caller. When image is null the copy-back is skipped.
			byte[] image = (byte[]?) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PageSnapped (image, imageOrientation);
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}

		IntPtr id_pageSnapped_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='pageSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler")]
		public unsafe void PageSnapped (byte[] image, int imageOrientation)
		{
			if (id_pageSnapped_arrayBI == IntPtr.Zero)
				id_pageSnapped_arrayBI = JNIEnv.GetMethodID (class_ref, "pageSnapped", "([BI)V");
			// NewArray makes a Java copy of image to pass across JNI.
			IntPtr native_image = JNIEnv.NewArray (image);
			// There are two JValues in the order of "([BI)V": the array first, then the
			// orientation as a plain int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (imageOrientation);
			JNIEnv.CallVoidMethod  (Handle, id_pageSnapped_arrayBI, __args);
			// Only for a non-null image are the Java array's contents copied back, so changes the
			// Java listener made in place appear in image; after that the local reference is
			// released.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		static Delegate cb_setAutoCancelTimeout_I;
		static Delegate GetSetAutoCancelTimeout_IHandler ()
		{
			if (cb_setAutoCancelTimeout_I == null)
				cb_setAutoCancelTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAutoCancelTimeout_I);
			return cb_setAutoCancelTimeout_I;
		}

		/// <summary>
		/// timeoutInSeconds arrives as a plain Java int and is passed on unchanged, with no range
		/// check.
		/// </summary>
		static void n_SetAutoCancelTimeout_I (IntPtr jnienv, IntPtr native__this, int timeoutInSeconds)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoCancelTimeout (timeoutInSeconds);
		}

		IntPtr id_setAutoCancelTimeout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.Listener']/method[@name='setAutoCancelTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoCancelTimeout", "(I)V", "GetSetAutoCancelTimeout_IHandler")]
		public unsafe void SetAutoCancelTimeout (int timeoutInSeconds)
		{
			// The first use on this instance performs the JNI lookup, and later calls skip it.
			if (id_setAutoCancelTimeout_I == IntPtr.Zero)
				id_setAutoCancelTimeout_I = JNIEnv.GetMethodID (class_ref, "setAutoCancelTimeout", "(I)V");
			// One JValue holds the single int of the "(I)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeoutInSeconds);
			JNIEnv.CallVoidMethod  (Handle, id_setAutoCancelTimeout_I, __args);
		}

	}
}
