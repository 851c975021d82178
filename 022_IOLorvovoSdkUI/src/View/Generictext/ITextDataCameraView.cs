/*
 * Declares a Java camera view interface that receives a permission view model, a text-scanning
 * view model, a camera module and an orientation mode. It also declares an invoker class that
 * wraps any Java object implementing that interface. A managed call on the invoker looks up the
 * Java method ID the first time it is used, then calls that method through JNI and passes a null
 * argument as Java null. Calls from Java enter through the static n_ methods. The runtime finds
 * them through the handler names in the Register attributes; they recover the managed wrappers and
 * forward to the instance methods. From construction until Dispose, the invoker holds one global
 * reference to the Java object's class.
 */
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Generictext;
using IO.Lorvovo.Sdk.UI.View.Base;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using IO.Lorvovo.Sdk.UI.View.Generictext.Entity;

using Java.Interop;

using Kotlin.Jvm.Internal;
using Xamarin.KotlinX.Coroutines.Flow;

using AndroidX.Lifecycle;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView", "", "IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker")]
	public partial interface ITextDataCameraView : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker, Lorvovo.GTR.UI")]
		void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.ITextDataCameraView.ViewModel']]"
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker, Lorvovo.GTR.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModel? viewModel);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker, Lorvovo.GTR.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker, Lorvovo.GTR.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode);

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView", DoNotGenerateAcw=true)]
	internal partial class ITextDataCameraViewInvoker : global::Java.Lang.Object, ITextDataCameraView {

		/// <summary>
		/// Peer metadata keyed to the Java interface name. This one static instance is shared by
		/// every invoker, and both JniPeerMembers and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView", typeof (ITextDataCameraViewInvoker));

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. The constructor sets
		/// it and Dispose releases it. Every method ID lookup below passes it to GetMethodID, so a
		/// lookup that has not happened yet needs this reference to still be live.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the class reference of the wrapped object, taken in the
		/// constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the shared peer metadata.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the incoming reference.
		/// </summary>
		public ITextDataCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference the field can keep, and the local one is
			// deleted at once so it does not occupy a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Releases the class reference before the base dispose runs. The field is zeroed, so a
		/// second Dispose call skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached JNI method ID for attachPermissionViewModel; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		public unsafe void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel)
		{
			// Looks up the ID by name and JNI signature only while the cache is zero; later calls
			// reuse the stored ID.
			if (id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == IntPtr.Zero)
				id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNIEnv.GetMethodID (class_ref, "attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V");
			// One-slot argument buffer on the stack. A null view model becomes a zero handle,
			// which Java sees as null. The cast to Java.Lang.Object throws InvalidCastException if
			// the managed implementation is not a Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((viewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
				// Calls the method ID on the wrapped object, so Java dispatches to that object's
				// own attachPermissionViewModel.
				JNIEnv.CallVoidMethod (Handle, id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_, __args);
		}

		/// <summary>
		/// Cached method ID for attachViewModel. Its signature names the nested interface with a $
		/// separator, as JNI requires for nested types.
		/// </summary>
		IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_;
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModel? viewModel)
		{
			// Same lazy lookup as above: the ID is resolved only while it is still zero.
			if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_ == IntPtr.Zero)
				id_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_ = JNIEnv.GetMethodID (class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
				JNIEnv.CallVoidMethod (Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_, __args);
		}

		/// <summary>
		/// Cached method ID for setCameraModule; zero until the first call.
		/// </summary>
		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			JValue* __args = stackalloc JValue [1];
			// A null camera module is sent as a zero handle, which is Java null.
			__args [0] = new JValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		/// <summary>
		/// Cached method ID for setCameraOrientationMode; zero until the first call.
		/// </summary>
		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			// A null orientation mode is sent as a zero handle, which is Java null.
			__args [0] = new JValue ((cameraOrientationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of attachPermissionViewModel. It is created on the
		/// first request and then reused, and the static field keeps it reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate? cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
#pragma warning disable 0169
		static Delegate GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler ()
		{
			if (cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == null)
				cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_);
			return cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		}

		/// <summary>
		/// Runs when Java calls attachPermissionViewModel on this peer. It fetches the managed
		/// wrappers for native__this and the argument without taking ownership of either JNI
		/// reference, then forwards. A zero argument handle yields null; the trailing ! only
		/// silences the nullability warning.
		/// </summary>
		static void n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachPermissionViewModel (viewModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the attachViewModel callback, built on the first request.
		/// </summary>
		static Delegate? cb_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute of AttachViewModel.
		/// </summary>
		static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_Handler ()
		{
			if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_ == null)
				cb_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_);
			return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_;
		}

		/// <summary>
		/// Java-to-managed entry for attachViewModel. It wraps both references without taking
		/// ownership and forwards the view model, which is null for a zero handle.
		/// </summary>
		static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_generictext_ITextDataCameraView_ViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModel? viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachViewModel (viewModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCameraModule callback, built on the first request.
		/// </summary>
		static Delegate? cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute of SetCameraModule.
		/// </summary>
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}

		/// <summary>
		/// Java-to-managed entry for setCameraModule. It resolves this peer and the camera module
		/// without taking ownership of their references, then forwards.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraModule (cameraModule);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCameraOrientationMode callback, built on the first request.
		/// </summary>
		static Delegate? cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute of SetCameraOrientationMode.
		/// </summary>
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		/// <summary>
		/// Java-to-managed entry for setCameraOrientationMode. It resolves this peer and the mode
		/// without taking ownership of their references, then forwards.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}
#pragma warning restore 0169

	}
}
