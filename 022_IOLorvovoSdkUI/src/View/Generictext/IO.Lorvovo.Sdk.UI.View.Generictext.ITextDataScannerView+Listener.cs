/*
 * Lets C# call a Java object that implements the scanner view's Listener interface, and lets Java
 * call C# objects that implement ITextDataScannerViewListener. Wrapping a handle first runs
 * Validate, which rejects objects that are not instances of the interface. The constructor then
 * keeps a global reference to the object's concrete class. Each outgoing method looks up its Java
 * method ID from that class on first use, caches it per instance and calls it on Handle, while
 * each incoming n_ callback finds the managed listener and forwards the call. Dispose frees the
 * global class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView.Listener']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$Listener", DoNotGenerateAcw=true)]
	internal class ITextDataScannerViewListenerInvoker : global::Java.Lang.Object, ITextDataScannerViewListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance and
		/// zero after Dispose; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed listener bound to a Java handle, applying transfer's ownership rule.
		/// </summary>
		public static ITextDataScannerViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextDataScannerViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a wrong Java type throws InvalidCastException
		/// before any peer state is set. The message names both the actual Java class and the
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.generictext.ITextDataScannerView.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only once; setting it to zero means a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public ITextDataScannerViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that ends with the current JNI frame. It is
			// promoted to a global one that lasts as long as this wrapper, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# cameraPermissionDenied callback, made on first
		/// request; the other cb_ fields below follow the same pattern.
		/// </summary>
		static Delegate cb_cameraPermissionDenied;
		#pragma warning disable 0169
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// Runs when Java calls cameraPermissionDenied on a managed listener: the target is found
		/// without taking its reference, and the call is forwarded.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraPermissionDenied ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for cameraPermissionDenied, zero until the first call. It is resolved against
		/// the concrete class, so the object's own implementation runs.
		/// </summary>
		IntPtr id_cameraPermissionDenied;
		public void CameraPermissionDenied ()
		{
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			// Plain virtual JNI call on the wrapped object, with no arguments.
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
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		#pragma warning disable 0169
		static Delegate GetGenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		/// <summary>
		/// The result argument is wrapped with DoNotTransfer because the reference stays owned by
		/// the Java caller.
		/// </summary>
		static void n_GenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.GenericTextScanned (result);
		}
		#pragma warning restore 0169

		IntPtr id_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		public unsafe void GenericTextScanned (IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			if (id_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "genericTextScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// One-slot argument array on the stack; a null result is passed as a Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (Handle, id_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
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
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivateCameraPermission ();
		}
		#pragma warning restore 0169

		IntPtr id_onActivateCameraPermission;
		public void OnActivateCameraPermission ()
		{
			// As with the other IDs, the cache lives on this wrapper, so a new wrapper for the
			// same object looks the method up again.
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onActivateCameraPermission);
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
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}
		#pragma warning restore 0169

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
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlashClicked ();
		}
		#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		public void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		/// <summary>
		/// _members names the interface itself, and java_class_ref is what Validate tests instances
		/// against; class_ref, by contrast, is the concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$Listener", typeof (ITextDataScannerViewListenerInvoker));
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
			// Reports the concrete class held in class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
