/*
 * Bridges a Java listener interface for a multi-object detector view to .NET in both directions.
 * The invoker class wraps a Java object that implements the listener. Each managed call looks up
 * its Java method ID once, caches it on the instance, and calls through JNI on the wrapped handle.
 * The static n_ methods take calls arriving from Java and forward them to the managed listener
 * resolved from the Java handle. The implementor class is a Java-visible object whose listener
 * methods raise .NET handler fields with a stored sender, and ImageSnappedEventArgs carries the
 * only callback that has data.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, because it only
	/// wraps Java objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsDetectorViewListenerInvoker : global::Java.Lang.Object, IMultipleObjectsDetectorViewListener {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped instance. It is taken in
		/// the constructor and released in Dispose, and every method ID below is looked up against
		/// it, so it must stay valid while any call method can run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata keyed on the Java interface name and shared by all instances;
		/// java_class_ref and ThresholdType are both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener", typeof (IMultipleObjectsDetectorViewListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not the instance's class. Validate uses it for the
		/// instance-of check.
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
			// Returns the instance's concrete class captured in the constructor, not the interface
			// class from _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the managed peer for a Java handle. transfer says whether ownership of that
		/// reference passes to the returned object.
		/// </summary>
		public static IMultipleObjectsDetectorViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose object does not
			// implement the interface throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsDetectorView.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing below make a second Dispose skip the delete, so the global
			// reference is released at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMultipleObjectsDetectorViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObject returns a local reference that only lives for the current JNI frame. It is
			// promoted to a global reference so later calls can use it, and the local is then
			// deleted so it does not occupy a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each callback follows the same pattern. A static delegate is created lazily on first
		/// request and shared by all instances, and a per-instance method ID starts at zero and is
		/// filled on first use.
		/// </summary>
		static Delegate? cb_cameraPermissionDenied;
		IntPtr id_cameraPermissionDenied;
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// Entry point for a call coming from Java. It resolves the managed listener for
		/// native__this without taking ownership of the reference (DoNotTransfer) and forwards the
		/// call. The null-forgiving operator assumes the handle resolves.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CameraPermissionDenied ();
		}

		public unsafe void CameraPermissionDenied ()
		{
			// Zero means the ID has not been looked up yet. The "()V" signature means no arguments
			// and a void return.
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cameraPermissionDenied);
		}

		static Delegate? cb_cameraPermissionGranted;
		IntPtr id_cameraPermissionGranted;
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CameraPermissionGranted ();
		}

		public unsafe void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cameraPermissionGranted);
		}

		static Delegate? cb_imageSnapped_arrayBI;
		IntPtr id_imageSnapped_arrayBI;
		static Delegate GetImageSnapped_arrayBIHandler ()
		{
			if (cb_imageSnapped_arrayBI == null)
				cb_imageSnapped_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ImageSnapped_arrayBI);
			return cb_imageSnapped_arrayBI;
		}

		/// <summary>
		/// Receives a Java byte array and an int from Java.
		/// </summary>
		static void n_ImageSnapped_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed byte[] from the Java array's contents.
			var image = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ImageSnapped (image!, imageOrientation);
			// After the listener returns, its array contents are written back into the Java array,
			// so edits reach the Java caller. For example, if the listener sets image[0] = 7, Java
			// reads 7 at index 0 after the call.
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}

		public unsafe void ImageSnapped (byte[] image, int imageOrientation)
		{
			if (id_imageSnapped_arrayBI == IntPtr.Zero)
				id_imageSnapped_arrayBI = JNIEnv.GetMethodID (class_ref, "imageSnapped", "([BI)V");
			// Copies the managed bytes into a new Java array held by a local reference.
			IntPtr native_image = JNIEnv.NewArray (image);
			// Two arguments are stack-allocated in the order of the Java signature: the array,
			// then the orientation.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (imageOrientation);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_imageSnapped_arrayBI, __args);
			// Copies any changes Java made to the array back into the caller's managed array, then
			// frees the local reference created above.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		static Delegate? cb_onActivateCameraPermission;
		IntPtr id_onActivateCameraPermission;
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnActivateCameraPermission ();
		}

		public unsafe void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivateCameraPermission);
		}

		static Delegate? cb_onBatchModeClicked;
		IntPtr id_onBatchModeClicked;
		static Delegate GetOnBatchModeClickedHandler ()
		{
			if (cb_onBatchModeClicked == null)
				cb_onBatchModeClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBatchModeClicked);
			return cb_onBatchModeClicked;
		}

		static void n_OnBatchModeClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnBatchModeClicked ();
		}

		public unsafe void OnBatchModeClicked ()
		{
			if (id_onBatchModeClicked == IntPtr.Zero)
				id_onBatchModeClicked = JNIEnv.GetMethodID (class_ref, "onBatchModeClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBatchModeClicked);
		}

		static Delegate? cb_onCameraOpened;
		IntPtr id_onCameraOpened;
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCameraOpened ();
		}

		public unsafe void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraOpened);
		}

		static Delegate? cb_onCancelClicked;
		IntPtr id_onCancelClicked;
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCancelClicked ();
		}

		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancelClicked);
		}

		static Delegate? cb_onFlashClicked;
		IntPtr id_onFlashClicked;
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnFlashClicked ();
		}

		public unsafe void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFlashClicked);
		}

		static Delegate? cb_onLicenseInvalid;
		IntPtr id_onLicenseInvalid;
		static Delegate GetOnLicenseInvalidHandler ()
		{
			if (cb_onLicenseInvalid == null)
				cb_onLicenseInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseInvalid);
			return cb_onLicenseInvalid;
		}

		static void n_OnLicenseInvalid (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnLicenseInvalid ();
		}

		public unsafe void OnLicenseInvalid ()
		{
			if (id_onLicenseInvalid == IntPtr.Zero)
				id_onLicenseInvalid = JNIEnv.GetMethodID (class_ref, "onLicenseInvalid", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLicenseInvalid);
		}

		static Delegate? cb_onSaveClicked;
		IntPtr id_onSaveClicked;
		static Delegate GetOnSaveClickedHandler ()
		{
			if (cb_onSaveClicked == null)
				cb_onSaveClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSaveClicked);
			return cb_onSaveClicked;
		}

		static void n_OnSaveClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IMultipleObjectsDetectorViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnSaveClicked ();
		}

		public unsafe void OnSaveClicked ()
		{
			if (id_onSaveClicked == IntPtr.Zero)
				id_onSaveClicked = JNIEnv.GetMethodID (class_ref, "onSaveClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSaveClicked);
		}
	}

	/// <summary>
	/// Event data for the ImageSnapped callback. It stores the array reference it is given and the
	/// orientation int, and both are read-only outside this class.
	/// </summary>
	public class ImageSnappedEventArgs : global::System.EventArgs {
		public ImageSnappedEventArgs (byte[] image, int imageOrientation)
		{
			Image = image;
			ImageOrientation = imageOrientation;
		}

		public byte[] Image { get; private set; }

		public int ImageOrientation { get; private set; }
	}

	/// <summary>
	/// Registered under its own Java class name, so Java code can hold this object as a listener.
	/// Each interface method raises the matching public handler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView_ListenerImplementor")]
	internal sealed class IMultipleObjectsDetectorViewListenerImplementor : global::Java.Lang.Object, IMultipleObjectsDetectorViewListener {

		/// <summary>
		/// Passed as the sender argument to every handler. It is whatever object the constructor
		/// received.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object through its no-argument constructor. The
		/// base constructor takes ownership of the returned local reference, and
		/// FinishCreateInstance then completes construction on the handle that is now set.
		/// </summary>
		public IMultipleObjectsDetectorViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler? CameraPermissionDeniedHandler;
		public void CameraPermissionDenied ()
		{
			// The delegate is copied to a local before the null check, so a handler removed
			// between the check and the call cannot cause a null invocation. Each method below
			// does the same.
			var __h = CameraPermissionDeniedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? CameraPermissionGrantedHandler;
		public void CameraPermissionGranted ()
		{
			var __h = CameraPermissionGrantedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// The only handler with event data. It receives the array and orientation wrapped in
		/// ImageSnappedEventArgs.
		/// </summary>
		public EventHandler<ImageSnappedEventArgs>? ImageSnappedHandler;
		public void ImageSnapped (byte[] image, int imageOrientation)
		{
			var __h = ImageSnappedHandler;
			if (__h != null)
				__h (sender, new ImageSnappedEventArgs (image, imageOrientation));
		}

		public EventHandler? OnActivateCameraPermissionHandler;
		public void OnActivateCameraPermission ()
		{
			var __h = OnActivateCameraPermissionHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnBatchModeClickedHandler;
		public void OnBatchModeClicked ()
		{
			var __h = OnBatchModeClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnCameraOpenedHandler;
		public void OnCameraOpened ()
		{
			var __h = OnCameraOpenedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnCancelClickedHandler;
		public void OnCancelClicked ()
		{
			var __h = OnCancelClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnFlashClickedHandler;
		public void OnFlashClicked ()
		{
			var __h = OnFlashClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnLicenseInvalidHandler;
		public void OnLicenseInvalid ()
		{
			var __h = OnLicenseInvalidHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnSaveClickedHandler;
		public void OnSaveClicked ()
		{
			var __h = OnSaveClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IMultipleObjectsDetectorViewListenerImplementor value)
		{
			// True only when all ten handler fields are null. Any new callback field must be added
			// to this expression, or an implementor holding only that handler would be reported as
			// empty.
			return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.ImageSnappedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnBatchModeClickedHandler == null && value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null && value.OnLicenseInvalidHandler == null && value.OnSaveClickedHandler == null;
		}
	}
}
