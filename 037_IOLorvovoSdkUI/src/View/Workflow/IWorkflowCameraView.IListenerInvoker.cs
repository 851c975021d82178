/*
 * Wraps a Java object that implements the workflow camera view Listener interface, so managed code
 * can call it through JNI. The constructor checks the handle against the interface class and then
 * holds a global reference to the object's concrete class. Each managed interface method looks up
 * a method ID on that class the first time it runs, caches it, and forwards the call with
 * CallVoidMethod. The static n_ methods work in the other direction: they turn a Java call on a
 * handle into a call on the managed peer, and the Get...Handler methods build and cache the
 * delegates that wrap them. Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.workflow']/interface[@name='IWorkflowCameraView.Listener']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$Listener", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This assembly is annotated with ILLink feature switches which shall replace IWorkflowCameraViewListener.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
	internal class IWorkflowCameraViewListenerInvoker : global::Java.Lang.Object, IWorkflowCameraViewListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface.
		/// Method IDs are looked up against it, it is reported as ThresholdClass, and Dispose
		/// deletes it. Zero means it is not held or has already been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface class named in _members. Validate uses it for the instance
		/// check.
		/// </summary>
		static IntPtr java_class {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as the listener interface. The transfer
		/// argument says whether this call takes over the reference the caller passed.
		/// </summary>
		public static IWorkflowCameraViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWorkflowCameraViewListener> (handle, transfer);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'jniClassName' of method 'Java.Interop.TypeManager.RegisterType(String, Type)'. It's not possible to guarantee the availability of the target type.", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a handle whose object does not
			// implement the interface is rejected before any peer is bound to it. The exception
			// message names the object's actual Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.workflow.IWorkflowCameraView.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard, together with the reset below, turns a second Dispose call into a no-op
			// for the class reference instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs after class_ref is cleared, so the class reference is gone before
			// the base class handles the object's own handle.
			base.Dispose (disposing);
		}


		public IWorkflowCameraViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class of the object, which may be any class that
			// implements the interface. A local reference is valid only for the current JNI frame,
			// so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed path of cameraPermissionDenied. It is static, so
		/// every instance shares it, and it is built on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_cameraPermissionDenied;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_CameraPermissionDenied with JNINativeWrapper.CreateDelegate through the
		/// _JniMarshal_PP_V shape (JNIEnv pointer and object handle, void result), and returns the
		/// cached delegate on later calls.
		/// </summary>
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// Entry point for a call arriving from Java, where jnienv and native__this come in as raw
		/// pointers. The peer for native__this is resolved with DoNotTransfer because the reference
		/// still belongs to the caller, and the call is then forwarded to the managed
		/// implementation.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionDenied ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID, where zero means it has not been looked up yet.
		/// The ID is kept per instance rather than statically because class_ref can differ between
		/// instances.
		/// </summary>
		IntPtr id_cameraPermissionDenied;
		public unsafe void CameraPermissionDenied ()
		{
			// The "()V" signature means no arguments and a void return. The lookup happens only on
			// the first call of this method on this instance.
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			// Calls the Java method virtually on the wrapped object's handle, so the Java
			// implementation's override runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cameraPermissionDenied);
		}

		/// <summary>
		/// Same three-part pattern as cameraPermissionDenied, here for cameraPermissionGranted: a
		/// shared cached delegate, a native entry point that resolves the peer without taking
		/// ownership, and a managed forwarder with its own per-instance method ID.
		/// </summary>
		static Delegate? cb_cameraPermissionGranted;
#pragma warning disable 0169
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionGranted ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionGranted;
		public unsafe void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cameraPermissionGranted);
		}

		/// <summary>
		/// Same pattern for onActivateCameraPermission; the signature again takes no arguments and
		/// returns void.
		/// </summary>
		static Delegate? cb_onActivateCameraPermission;
#pragma warning disable 0169
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		IntPtr id_onActivateCameraPermission;
		public unsafe void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActivateCameraPermission);
		}

		/// <summary>
		/// Same pattern for onCameraOpened.
		/// </summary>
		static Delegate? cb_onCameraOpened;
#pragma warning disable 0169
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Same pattern for onCancelClicked.
		/// </summary>
		static Delegate? cb_onCancelClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelClicked;
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancelClicked);
		}

		/// <summary>
		/// Same pattern for onErrorDialogClosed.
		/// </summary>
		static Delegate? cb_onErrorDialogClosed;
#pragma warning disable 0169
		static Delegate GetOnErrorDialogClosedHandler ()
		{
			if (cb_onErrorDialogClosed == null)
				cb_onErrorDialogClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnErrorDialogClosed);
			return cb_onErrorDialogClosed;
		}

		static void n_OnErrorDialogClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnErrorDialogClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onErrorDialogClosed;
		public unsafe void OnErrorDialogClosed ()
		{
			if (id_onErrorDialogClosed == IntPtr.Zero)
				id_onErrorDialogClosed = JNIEnv.GetMethodID (class_ref, "onErrorDialogClosed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onErrorDialogClosed);
		}

		/// <summary>
		/// Same pattern for onFlashClicked.
		/// </summary>
		static Delegate? cb_onFlashClicked;
#pragma warning disable 0169
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		public unsafe void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFlashClicked);
		}

		/// <summary>
		/// Same pattern for onLicenseInvalid, the last of the argument-free callbacks; the two
		/// below carry arguments.
		/// </summary>
		static Delegate? cb_onLicenseInvalid;
#pragma warning disable 0169
		static Delegate GetOnLicenseInvalidHandler ()
		{
			if (cb_onLicenseInvalid == null)
				cb_onLicenseInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseInvalid);
			return cb_onLicenseInvalid;
		}

		static void n_OnLicenseInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnLicenseInvalid ();
		}
#pragma warning restore 0169

		IntPtr id_onLicenseInvalid;
		public unsafe void OnLicenseInvalid ()
		{
			if (id_onLicenseInvalid == IntPtr.Zero)
				id_onLicenseInvalid = JNIEnv.GetMethodID (class_ref, "onLicenseInvalid", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLicenseInvalid);
		}

		static Delegate? cb_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate uses the _JniMarshal_PPL_V shape, which adds one object reference argument
		/// after the JNIEnv pointer and the object handle.
		/// </summary>
		static Delegate GetOnNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_Handler ()
		{
			if (cb_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_ == null)
				cb_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_);
			return cb_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_;
		}

		static void n_OnNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detectedFrameData)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The detection data handle is also borrowed from the caller, so it is wrapped with
			// DoNotTransfer before being handed to the managed implementation.
			var detectedFrameData = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData> (native_detectedFrameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewDetectionResult (detectedFrameData);
		}
#pragma warning restore 0169

		IntPtr id_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_;
		public unsafe void OnNewDetectionResult (global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData? detectedFrameData)
		{
			if (id_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_ == IntPtr.Zero)
				id_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_ = JNIEnv.GetMethodID (class_ref, "onNewDetectionResult", "(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData;)V");
			// A single JValue slot on the stack holds the one argument for the duration of the
			// call.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is sent as a zero handle, which Java receives as null;
			// otherwise the peer's own handle is passed.
			__args [0] = new JValue (detectedFrameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) detectedFrameData).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewDetectionResult_Lio_lorvovo_sdk_ui_view_workflow_camera_WorkflowFrameHandler_DetectedFrameData_, __args);
		}

		static Delegate? cb_pageSnapped_arrayBI;
#pragma warning disable 0169
		static Delegate GetPageSnapped_arrayBIHandler ()
		{
			// The _JniMarshal_PPLI_V shape adds an object reference (the byte array) and an int
			// after the two common pointers.
			if (cb_pageSnapped_arrayBI == null)
				cb_pageSnapped_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_PageSnapped_arrayBI);
			return cb_pageSnapped_arrayBI;
		}

		static void n_PageSnapped_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Workflow.IWorkflowCameraViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a managed byte[], so the managed
			// implementation works on a copy rather than on Java memory.
			var image = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PageSnapped (image, imageOrientation);
			// After the call, any changes the implementation made to the copy are written back
			// into the Java array. For example, if the implementation sets image[0] to 0, the Java
			// caller's array also has 0 at index 0 afterwards. Nothing is copied back when no
			// managed array was produced.
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}
#pragma warning restore 0169

		IntPtr id_pageSnapped_arrayBI;
		public unsafe void PageSnapped (byte[]? image, int imageOrientation)
		{
			if (id_pageSnapped_arrayBI == IntPtr.Zero)
				id_pageSnapped_arrayBI = JNIEnv.GetMethodID (class_ref, "pageSnapped", "([BI)V");
			// NewArray creates a Java array holding a copy of the managed bytes, and that array is
			// what the Java method receives.
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			// The orientation is passed through unchanged as a Java int.
			__args [1] = new JValue (imageOrientation);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pageSnapped_arrayBI, __args);
			// When a managed array was passed, the Java array is copied back into it so writes
			// made by the Java implementation reach the caller's byte[]. The local reference is
			// freed only after that copy.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class held in class_ref rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed peer type registered in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the JNI name of the Listener interface to this invoker type. java_class,
		/// ThresholdType and JniPeerMembers all read from this single shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$Listener", typeof (IWorkflowCameraViewListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "This class library may not be trim-safe, it may rely on unknown assumptions to proper work.")]
			get { return _members; }
		}
	}
}
