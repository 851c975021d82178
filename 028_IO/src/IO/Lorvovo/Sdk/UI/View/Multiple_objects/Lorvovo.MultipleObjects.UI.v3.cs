/*
 * Lets managed code drive a Java multiple-objects detector view and its presenter through JNI. The
 * internal invoker wraps a Java object that implements the view interface. Managed calls resolve a
 * JNI method ID against that object's own class and then invoke it. The static n_ callbacks carry
 * calls that arrive from Java back to a managed implementation. The sealed presenter wraps an
 * existing Java presenter and implements the view's listener interface, so it can be passed to
 * SetListener. Both types read a static JniPeerMembers table keyed by the Java type name, and the
 * invoker also holds a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsDetectorView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsDetectorViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// It is created in the constructor, used for every method-ID lookup below, and zeroed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static and shared by all instances: the marshalling delegate for Java-to-managed calls
		/// is built once, on first request by its handler getter.
		/// </summary>
		static Delegate cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means it has not been looked up
		/// yet. Because it is resolved against class_ref, each wrapper instance looks it up once
		/// for itself.
		/// </summary>
		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		static Delegate cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;

		IntPtr id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;
		static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_;

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_;
		static Delegate cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;

		IntPtr id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		static Delegate cb_setSaveButtonFormat_Ljava_lang_String_;

		IntPtr id_setSaveButtonFormat_Ljava_lang_String_;
		static Delegate cb_updateState_Ljava_lang_Object_;

		IntPtr id_updateState_Ljava_lang_Object_;
		/// <summary>
		/// Handle of the Java interface class itself, taken from the static _members table.
		/// Validate uses it for the instance-of check before any per-object class reference exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object rather than the interface class.
			// After Dispose this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed view for a raw JNI handle. Ownership of the handle follows transfer,
		/// so passing a transfer mode that releases the reference makes the wrapper responsible for
		/// it.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before any construction work. A handle whose
		/// object does not implement the Java interface therefore fails with InvalidCastException,
		/// and no invoker is ever built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names both types, for example the wrapped object's actual Java class and
			// the expected interface name, so a mismatch can be diagnosed from the exception
			// alone.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsDetectorView"));
			// The same handle is passed on unchanged to the base constructor, which applies the
			// requested ownership transfer.
			return handle;
		}

		/// <summary>
		/// Releases the per-object class reference before the base disposes the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a repeated Dispose from deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Once this is cleared, any later method call that still needs a method-ID lookup
			// would pass a zero class to GetMethodID.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate and the base constructor, the object handle is usable, and the
		/// constructor reads that object's class from it.
		/// </summary>
		public IMultipleObjectsDetectorViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields only a local reference, which is valid just within the current
			// native frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The reference is promoted to a global reference so that it stays valid across later
			// calls and threads until Dispose deletes it.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The temporary local reference is freed right away so that it does not occupy the JNI
			// local-reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Supplies the native-callback delegate for setCameraOrientationMode. It is created lazily
		/// and then reused, because the static field is only filled while it is null.
		/// </summary>
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation. The Java receiver is resolved
		/// to its managed object, the argument is wrapped with DoNotTransfer because the caller
		/// keeps its references, and the call is then forwarded.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}

		/// <summary>
		/// Managed-to-Java call. It resolves the method ID on first use, packs one JNI argument on
		/// the stack, and invokes the method on the wrapped object.
		/// </summary>
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			// The JNI signature must match the Java declaration exactly; a mismatch makes the
			// lookup fail on the first call instead of at construction.
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			// A null mode is sent as a null Java reference (IntPtr.Zero). Otherwise the Java
			// handle of the wrapped value is passed as is, without copying.
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		/// <summary>
		/// Same lazy, shared-delegate pattern as the orientation handler, here for
		/// setCameraPreviewMode.
		/// </summary>
		static Delegate GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler ()
		{
			if (cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ == null)
				cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_);
			return cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;
		}

		/// <summary>
		/// Java-side entry for setCameraPreviewMode. Both the receiver and the argument are looked
		/// up without taking ownership before the managed method runs.
		/// </summary>
		static void n_SetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraPreviewMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? cameraPreviewMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode> (native_cameraPreviewMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraPreviewMode (cameraPreviewMode);
		}

		/// <summary>
		/// Forwards the preview mode to Java. A null mode becomes IntPtr.Zero, and the method ID is
		/// cached per instance after its first lookup.
		/// </summary>
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? cameraPreviewMode)
		{
			if (id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ == IntPtr.Zero)
				id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ = JNIEnv.GetMethodID (class_ref, "setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_, __args);
		}

		/// <summary>
		/// Delegate getter for the setListener callback; it is built once and then shared by all
		/// instances.
		/// </summary>
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_;
		}

		/// <summary>
		/// Converts the Java listener handle into its managed interface wrapper and hands it to the
		/// managed view's SetListener.
		/// </summary>
		static void n_SetListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener? listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}

		/// <summary>
		/// Registers a listener on the Java view. Any object implementing the listener interface
		/// works here, including a MultipleObjectsDetectorPresenter. Null is passed through as a
		/// null Java reference.
		/// </summary>
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener? listener)
		{
			if (id_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_, __args);
		}

		/// <summary>
		/// Delegate getter for the setMultipleObjectsDetectorParams callback, following the same
		/// cache-on-null rule.
		/// </summary>
		static Delegate GetSetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler ()
		{
			if (cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == null)
				cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_);
			return cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		}

		/// <summary>
		/// Java-side entry that wraps the params handle without taking ownership and forwards it to
		/// the managed implementation.
		/// </summary>
		static void n_SetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams? @params = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMultipleObjectsDetectorParams (@params);
		}

		/// <summary>
		/// Sends detector parameters to the Java view. The Java signature names a nested Params
		/// class, which this binding exposes as MultipleObjectsDetectorParams.
		/// </summary>
		public unsafe void SetMultipleObjectsDetectorParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams? @params)
		{
			if (id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == IntPtr.Zero)
				id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNIEnv.GetMethodID (class_ref, "setMultipleObjectsDetectorParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_, __args);
		}

		/// <summary>
		/// Delegate getter for the setSaveButtonFormat callback, created on first request.
		/// </summary>
		static Delegate GetSetSaveButtonFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setSaveButtonFormat_Ljava_lang_String_ == null)
				cb_setSaveButtonFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSaveButtonFormat_Ljava_lang_String_);
			return cb_setSaveButtonFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// Java strings are not wrapped objects: the text is copied into a managed string before it
		/// is forwarded.
		/// </summary>
		static void n_SetSaveButtonFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer leaves the Java string reference owned by the caller,
			// so nothing is freed here.
			string? format = JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSaveButtonFormat (format);
		}

		/// <summary>
		/// Unlike the object-typed setters, the argument must first be turned into a new Java
		/// string, which this method then owns and has to free.
		/// </summary>
		public unsafe void SetSaveButtonFormat (string? format)
		{
			if (id_setSaveButtonFormat_Ljava_lang_String_ == IntPtr.Zero)
				id_setSaveButtonFormat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSaveButtonFormat", "(Ljava/lang/String;)V");
			// Creates a local Java string reference holding a copy of the format text.
			IntPtr native_format = JNIEnv.NewString (format);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_format);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSaveButtonFormat_Ljava_lang_String_, __args);
			// Freed after the call so that repeated calls do not pile up local references; the
			// Java side must keep its own reference if it needs the string afterwards.
			JNIEnv.DeleteLocalRef (native_format);
		}

		/// <summary>
		/// Delegate getter for the updateState callback, cached in the shared static field.
		/// </summary>
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry for updateState from Java. The state arrives as a plain Java object, with no more
		/// specific type.
		/// </summary>
		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state is wrapped as a general Java.Lang.Object, and the call is then routed
			// through the IStatelessView interface, which is where UpdateState is declared.
			global::Java.Lang.Object? newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			((global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView) __this).UpdateState (newState);
		}

		/// <summary>
		/// Pushes a new state object to the Java view. Null is sent as a null reference, and any
		/// other object is passed by its existing handle.
		/// </summary>
		public unsafe void UpdateState (global::Java.Lang.Object? newState)
		{
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static member table keyed by the Java interface name. JniPeerMembers, java_class_ref and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView", typeof (IMultipleObjectsDetectorViewInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsDetectorPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener {
		/// <summary>
		/// Class handle of the Java presenter type, shared by all instances. Unlike the invoker,
		/// this type keeps no per-object class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the statically known presenter class, so no per-instance class reference is
			// needed or released.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal only: instances are created only by wrapping an existing Java presenter handle,
		/// with ownership following transfer.
		/// </summary>
		internal MultipleObjectsDetectorPresenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the Java presenter class. Every property and method below
		/// dispatches through it, using a name-plus-signature key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter", typeof (MultipleObjectsDetectorPresenter));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/field[@name='MULTIPLE_DETECTOR_NAVIGATE_CAMERA_PERMISSION_SETTINGS']"
		[Register ("MULTIPLE_DETECTOR_NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
		public const string MultipleDetectorNavigateCameraPermissionSettings = (string) "MULTIPLE_DETECTOR_NAVIGATE_CAMERA_PERMISSION_SETTINGS";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/field[@name='MULTIPLE_DETECTOR_NAVIGATE_CANCEL_LICENSE_INVALID']"
		[Register ("MULTIPLE_DETECTOR_NAVIGATE_CANCEL_LICENSE_INVALID")]
		public const string MultipleDetectorNavigateCancelLicenseInvalid = (string) "MULTIPLE_DETECTOR_NAVIGATE_CANCEL_LICENSE_INVALID";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/field[@name='MULTIPLE_DETECTOR_NAVIGATE_CANCEL_SNAPPING']"
		[Register ("MULTIPLE_DETECTOR_NAVIGATE_CANCEL_SNAPPING")]
		public const string MultipleDetectorNavigateCancelSnapping = (string) "MULTIPLE_DETECTOR_NAVIGATE_CANCEL_SNAPPING";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/field[@name='MULTIPLE_DETECTOR_NAVIGATE_REQUEST_CAMERA_PERMISSION']"
		[Register ("MULTIPLE_DETECTOR_NAVIGATE_REQUEST_CAMERA_PERMISSION")]
		public const string MultipleDetectorNavigateRequestCameraPermission = (string) "MULTIPLE_DETECTOR_NAVIGATE_REQUEST_CAMERA_PERMISSION";

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// The getter and setter map to two separate Java methods. Each is invoked
			// non-virtually, meaning the presenter class's own implementation is called.
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				// The key combines the Java method name and its JNI signature, and _members uses
				// it to resolve the method.
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so it is
					// released through the wrapper rather than leaked.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Setter counterpart. The value's existing Java handle is passed; a null value becomes
			// a null Java reference.
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the raw handle goes across. That is why the managed value must stay
					// reachable until the call has returned.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until after the Java call, so a finalizer cannot
					// release its handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "")]
		public unsafe void CameraPermissionDenied ()
		{
			// Listener callback invoked with virtual dispatch, so the Java object's most-derived
			// implementation runs.
			const string __id = "cameraPermissionDenied.()V";
			try {
				// A null argument pointer means the Java method takes no parameters.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "")]
		public unsafe void CameraPermissionGranted ()
		{
			// Virtual dispatch again, so an override on the Java object takes effect.
			const string __id = "cameraPermissionGranted.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='imageSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("imageSnapped", "([BI)V", "")]
		public unsafe void ImageSnapped (byte[] image, int imageOrientation)
		{
			// The signature key describes a byte array followed by an int, and it must match the
			// Java declaration.
			const string __id = "imageSnapped.([BI)V";
			// The managed bytes are copied into a new Java byte array, and that local reference is
			// passed to the call.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_image);
				// The orientation is passed as a plain int; this code applies no range check to
				// it.
				__args [1] = new JniArgumentValue (imageOrientation);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// With a null image, the copy-back and the release are both skipped.
				if (image != null) {
					// Copies the Java array back into the managed array, so any change the Java
					// side made to the bytes is visible to the caller afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				// Keeps the managed array alive until the copy-back has finished.
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "")]
		public unsafe void OnActivateCameraPermission ()
		{
			// Forwards the permission-activation action to the Java presenter with virtual
			// dispatch and no arguments.
			const string __id = "onActivateCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onBatchModeClicked' and count(parameter)=0]"
		[Register ("onBatchModeClicked", "()V", "")]
		public unsafe void OnBatchModeClicked ()
		{
			// Same no-argument, virtually dispatched forwarding as the other listener callbacks.
			const string __id = "onBatchModeClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "")]
		public unsafe void OnCameraOpened ()
		{
			const string __id = "onCameraOpened.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "")]
		public unsafe void OnCancelClicked ()
		{
			const string __id = "onCancelClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "")]
		public unsafe void OnFlashClicked ()
		{
			const string __id = "onFlashClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onLicenseInvalid' and count(parameter)=0]"
		[Register ("onLicenseInvalid", "()V", "")]
		public unsafe void OnLicenseInvalid ()
		{
			const string __id = "onLicenseInvalid.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='onSaveClicked' and count(parameter)=0]"
		[Register ("onSaveClicked", "()V", "")]
		public unsafe void OnSaveClicked ()
		{
			const string __id = "onSaveClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='setBatchEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBatchEnabled", "(Z)V", "")]
		public unsafe void SetBatchEnabled (bool enabled)
		{
			// Unlike the listener callbacks, the configuration setters use non-virtual invocation
			// and call the presenter class's own method.
			const string __id = "setBatchEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				// The bool is passed as a JNI boolean argument.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool enabled)
		{
			const string __id = "setFlashEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='setMaxScannedObjects' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxScannedObjects", "(I)V", "")]
		public unsafe void SetMaxScannedObjects (int maxScannedObjects)
		{
			// No range check is done here: any int, including zero or a negative value, is passed
			// to Java unchanged.
			const string __id = "setMaxScannedObjects.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxScannedObjects);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorPresenter']/method[@name='setShutterSoundEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShutterSoundEnabled", "(Z)V", "")]
		public unsafe void SetShutterSoundEnabled (bool enabled)
		{
			// Non-virtual call that passes the flag to the Java presenter's own
			// setShutterSoundEnabled.
			const string __id = "setShutterSoundEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
