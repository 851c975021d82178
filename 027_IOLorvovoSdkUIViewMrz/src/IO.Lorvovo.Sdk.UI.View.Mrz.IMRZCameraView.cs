/*
 * Declares the managed form of the Java interface io.lorvovo.sdk.ui.view.mrz.IMRZCameraView, plus
 * an invoker class that forwards calls to a Java object implementing it. Calls from C# go through
 * the invoker. Its constructor checks that the handle is an instance of the interface and keeps a
 * global reference to the object's runtime class. Each method then looks up its Java method ID on
 * first use and calls it through JNI with a one-slot argument array. Calls from Java into a
 * managed implementation take the reverse path: the Register attributes name static handler
 * getters that lazily build delegates around the n_ methods. The invoker also implements
 * UpdateState, which the interface does not declare itself.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	[Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker")]
	public partial interface IMRZCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Maps to Java setCameraOrientationMode, which takes a CameraOrientationMode and returns
		/// void. The third attribute argument names the handler getter in the invoker that Java
		/// uses to reach a managed implementation.
		/// </summary>
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI.v3")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		/// <summary>
		/// The Java signature refers to the nested type IMRZCameraView$Listener, which is exposed
		/// in C# as IMRZCameraViewListener.
		/// </summary>
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI.v3")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener listener);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView", DoNotGenerateAcw=true)]
	internal class IMRZCameraViewInvoker : global::Java.Lang.Object, IMRZCameraView {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is created in the
		/// constructor and freed in Dispose, and every method ID lookup in this class is made
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's Java class, held by _members. Validate tests incoming handles
		/// against it, whereas class_ref holds the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class stored in class_ref, not the interface class that
		/// java_class_ref gives.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as the interface; transfer says whether the wrapper takes over
		/// the caller's reference.
		/// </summary>
		public static IMRZCameraView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle whose
		/// object does not implement the Java interface is rejected with InvalidCastException
		/// naming its actual class, so no invoker is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.mrz.IMRZCameraView"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: zeroing it means a second Dispose skips
		/// the delete. It then defers to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMRZCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native call. It is promoted to a global reference for later method lookups, and the
			// local one is released so the local reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; it is built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		/// <summary>
		/// Entry point when Java calls setCameraOrientationMode on an object whose implementation
		/// is managed. Both handles are resolved to managed peers with DoNotTransfer because the
		/// references belong to the JNI call. The ! operators only silence nullability warnings and
		/// add no check.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraOrientationMode (cameraOrientationMode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance, because it is resolved against that instance's
		/// own class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			// One argument slot allocated on the stack. A null argument is passed as a zero
			// handle, which Java sees as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		static Delegate? cb_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_;
		}

		static void n_SetListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener? listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener!);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_;
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener listener)
		{
			if (id_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_, __args);
		}

		static Delegate? cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		/// <summary>
		/// The state is typed as java.lang.Object, so any Java state object is accepted and handed
		/// to the managed implementation as Java.Lang.Object.
		/// </summary>
		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (newState);
		}
#pragma warning restore 0169

		IntPtr id_updateState_Ljava_lang_Object_;
		/// <summary>
		/// Uses the same lookup-then-call pattern as the other invoker methods, against Java
		/// updateState(Object) returning void.
		/// </summary>
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Ties the invoker to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView", typeof (IMRZCameraViewInvoker));
	}
}
