/*
 * Wraps a Java object that implements the IIdCardCameraView interface so managed code can call it,
 * and lets Java call managed implementations of the same interface. Outgoing calls look up a JNI
 * method ID on the wrapped instance's own class the first time each method is used. They cache
 * that ID in an instance field, put the single argument in a one-slot stack array and call the
 * Java method. Incoming calls arrive at the static n_ methods, which the Get…Handler methods hand
 * out as delegates cached in static fields. Each one resolves the Java receiver and argument to
 * managed objects and calls the managed method. The class reference used for lookups is a JNI
 * global reference taken in the constructor and released in Dispose, so every outgoing call must
 * happen between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {

#pragma warning disable 0109
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java class for this type, so it only ever
	/// wraps objects that already exist on the Java side.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView", DoNotGenerateAcw=true)]
	internal class IIdCardCameraViewInvoker : global::Java.Lang.Object, IIdCardCameraView, global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView {
#pragma warning restore 0109

		/// <summary>
		/// Peer-member table keyed by the interface's JNI name; it supplies the interface class
		/// handle that Validate checks against and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView", typeof (IIdCardCameraViewInvoker));

		/// <summary>
		/// Handle of the interface class itself, as opposed to class_ref, which is the concrete
		/// class of the wrapped instance.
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
			// Returns the instance's concrete class rather than the interface, so lookups resolve
			// against the class that actually implements the methods; it is zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: set once
		/// in the constructor, deleted and zeroed in Dispose, and used by every GetMethodID call
		/// below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object bound to a raw handle; transfer says whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new IIdCardCameraView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException naming both types instead of
		/// being wrapped and failing later inside JNI.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.idcard.IIdCardCameraView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset mean a second Dispose does not delete the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdCardCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed at once rather than left to fill the local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setCameraModule callback; created on first
		/// request and reused, so the same delegate stays reachable while native code may call it.
		/// </summary>
		static Delegate cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}

		/// <summary>
		/// Entry point for Java calling setCameraModule on an object implemented in managed code:
		/// both handles are borrowed (DoNotTransfer), so they are wrapped without taking ownership
		/// before the call is forwarded.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraModule (cameraModule);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			// Looked up on class_ref with a signature taking one CameraModule and returning void;
			// after the first call this branch is skipped.
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			// One argument slot on the stack, released when the method returns, so a call
			// allocates nothing on the heap for its arguments.
			JValue* __args = stackalloc JValue [1];
			// A null module is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		static Delegate cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		/// <summary>
		/// The orientation mode arrives as a Java object handle and is wrapped as the managed
		/// CameraOrientationMode type before being forwarded.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}
#pragma warning restore 0169

		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null-to-zero-handle rule as SetCameraModule; the cached ID is separate for each
			// method.
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_;
		}

		static void n_SetListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.IIdCardCameraView.Listener']]"
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener listener)
		{
			// The `$` in the signature is how JNI spells a nested type, here the interface's
			// Listener, which the managed side calls IIdCardCameraViewListener.
			if (id_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_idcard_IIdCardCameraView_Listener_, __args);
		}

		static Delegate cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// UpdateState is declared on IStatelessView, so the receiver is cast to that interface
			// for the call; the state is a plain Java object of any type.
			global::Java.Lang.Object newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
			((global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView) __this).UpdateState (newState);
		}
#pragma warning restore 0169

		IntPtr id_updateState_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/interface[@name='IIdCardCameraView']/method[@name='updateState' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			// Looks up updateState with a java.lang.Object parameter, so any object can be passed,
			// and a null state goes across as a zero handle.
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}
	}

}
