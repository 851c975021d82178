/*
 * Wraps a Java object that implements the camera view's ViewModel interface so managed code can
 * call it through JNI, and also supplies the static callbacks that let Java call into a managed
 * implementation of the same interface. Outbound calls go through properties and methods that look
 * up a JNI method ID once per instance on class_ref, which is the object's runtime class held as a
 * global reference, and then invoke that ID on Handle. Inbound calls arrive at the static n_
 * methods, which find the managed peer for the Java this pointer and forward to its interface
 * member. Each n_ method is wrapped once into a cached delegate by its matching Get...Handler
 * method. The constructor must run Validate and create class_ref before any member is used, and
 * Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/camera/ICameraView$ViewModel", DoNotGenerateAcw=true)]
	internal class ICameraViewViewModelInvoker : Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID below is
		/// resolved against it, so it has to stay valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back instead of
		/// Java.Lang.Object. Whether the returned wrapper owns the handle follows the transfer
		/// argument.
		/// </summary>
		public static new IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel? GetObject (System.IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object is not an instance of
		/// the ViewModel interface is rejected with InvalidCastException before the base class
		/// stores it. The message names the object's actual Java class, read from the instance
		/// itself.
		/// </summary>
		internal static IntPtr Validate (IntPtr handle)
		{
			// Checks against java_class_ref, the interface class from _members, because the
			// per-instance class_ref has not been created yet at this point.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) +
					"' to type 'io.lorvovo.sdk.ui.view.camera.ICameraView.ViewModel'.");
			return handle;
		}

		/// <summary>
		/// Frees the class reference owned by this wrapper before the base class disposes the peer
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a repeated Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so by the time the body asks for the object's
		/// class, Handle is known to be a ViewModel instance.
		/// </summary>
		public ICameraViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference that lives as long as this wrapper, and
			// the local one is freed straight away so it does not occupy a slot in the
			// local-reference table.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegates for the inbound callbacks, one per Java method. Each stays null until its
		/// Get...Handler method first runs. Because the fields are static, every instance then
		/// shares the same delegate.
		/// </summary>
		static Delegate? cb_getAutoSnapping;
		static Delegate? cb_getAutosnapSensitivity;
		static Delegate? cb_getCameraOpened;
		static Delegate? cb_getFlash;
		static Delegate? cb_getHardwareButtonKeyCode;
		static Delegate? cb_setHardwareButtonKeyCode_Ljava_lang_Integer_;
		static Delegate? cb_getIgnoreBadAspectRatio;
		static Delegate? cb_getImageFilterType;
		static Delegate? cb_getMultiPage;
		static Delegate? cb_getPictureProcessing;
		static Delegate? cb_getScanner;
		static Delegate? cb_getShutterButtonHidden;
		static Delegate? cb_setShutterButtonHidden_Z;
		static Delegate? cb_getShutterSoundEnabled;
		static Delegate? cb_getSnapEvent;
		static Delegate? cb_getSnappedPages;
		static Delegate? cb_getSnappedPagesCount;
		static Delegate? cb_getStopNewFrames;
		static Delegate? cb_onAutoSnappingClicked;
		static Delegate? cb_onCameraOpened;
		static Delegate? cb_onCancelClicked;
		static Delegate? cb_onFinishCurrentState;
		static Delegate? cb_onFlashClicked;
		static Delegate? cb_onLicenseInvalid;
		static Delegate? cb_onMultiPageClicked;
		static Delegate? cb_onSavePagesClicked;
		/// <summary>
		/// Named after the Java signature of pageSnapped, a byte array followed by a CaptureInfo.
		/// </summary>
		static Delegate? cb_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
		static Delegate? cb_setIgnoreBadAspectRatio_Z;

		/// <summary>
		/// Creates the delegate only on the first request and returns the same one afterwards. The
		/// _JniMarshal_PP_L delegate shape matches n_GetAutoSnapping: two pointer arguments and a
		/// reference result.
		/// </summary>
		static Delegate GetGetAutoSnappingHandler ()
		{
			if (cb_getAutoSnapping == null)
				cb_getAutoSnapping = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAutoSnapping));
			return cb_getAutoSnapping;
		}

		/// <summary>
		/// Entry point for Java calling getAutoSnapping on a managed implementation. The Java this
		/// pointer is mapped to its managed peer without taking ownership, because JNI owns that
		/// reference for the duration of the call. The result is handed back as a new local
		/// reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetAutoSnapping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutoSnapping);
		}

		/// <summary>
		/// Method ID cache for getAutoSnapping. Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_getAutoSnapping;
		public unsafe Xamarin.KotlinX.Coroutines.Flow.IStateFlow? AutoSnapping {
			get {
				// The lookup happens once per wrapper instance, and later reads reuse the ID.
				if (id_getAutoSnapping == IntPtr.Zero)
					id_getAutoSnapping = JNIEnv.GetMethodID (class_ref, "getAutoSnapping", "()Lkotlinx/coroutines/flow/StateFlow;");
				// CallObjectMethod returns a local reference, and TransferLocalRef makes the
				// returned wrapper take it over, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getAutoSnapping), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same once-only delegate creation as the AutoSnapping handler, here for
		/// getAutosnapSensitivity.
		/// </summary>
		static Delegate GetGetAutosnapSensitivityHandler ()
		{
			if (cb_getAutosnapSensitivity == null)
				cb_getAutosnapSensitivity = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAutosnapSensitivity));
			return cb_getAutosnapSensitivity;
		}

		static IntPtr n_GetAutosnapSensitivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutosnapSensitivity);
		}

		IntPtr id_getAutosnapSensitivity;
		/// <summary>
		/// Declared non-nullable, unlike AutoSnapping, but the lookup, call and reference ownership
		/// work exactly the same way.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AutosnapSensitivity {
			get {
				if (id_getAutosnapSensitivity == IntPtr.Zero)
					id_getAutosnapSensitivity = JNIEnv.GetMethodID (class_ref, "getAutosnapSensitivity", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getAutosnapSensitivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetCameraOpened, built on first request.
		/// </summary>
		static Delegate GetGetCameraOpenedHandler ()
		{
			if (cb_getCameraOpened == null)
				cb_getCameraOpened = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetCameraOpened));
			return cb_getCameraOpened;
		}

		static IntPtr n_GetCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CameraOpened);
		}

		IntPtr id_getCameraOpened;
		/// <summary>
		/// Each read makes a fresh JNI call and wraps whatever StateFlow Java returns. Only the
		/// method ID is cached, not the flow object.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			get {
				if (id_getCameraOpened == IntPtr.Zero)
					id_getCameraOpened = JNIEnv.GetMethodID (class_ref, "getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getCameraOpened), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetFlash, using the same pointer-in, reference-out shape.
		/// </summary>
		static Delegate GetGetFlashHandler ()
		{
			if (cb_getFlash == null)
				cb_getFlash = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetFlash));
			return cb_getFlash;
		}

		/// <summary>
		/// Maps the Java this pointer to its managed peer and returns the peer's Flash as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetFlash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Flash);
		}

		IntPtr id_getFlash;
		/// <summary>
		/// The JNI signature string must match the Java return type exactly, or GetMethodID fails
		/// on the first read.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			get {
				if (id_getFlash == IntPtr.Zero)
					id_getFlash = JNIEnv.GetMethodID (class_ref, "getFlash", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getFlash), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inbound getter delegate for the key code. It has the same reference-returning shape as
		/// the flow getters because the value is a boxed Integer.
		/// </summary>
		static Delegate GetGetHardwareButtonKeyCodeHandler ()
		{
			if (cb_getHardwareButtonKeyCode == null)
				cb_getHardwareButtonKeyCode = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetHardwareButtonKeyCode));
			return cb_getHardwareButtonKeyCode;
		}

		static IntPtr n_GetHardwareButtonKeyCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HardwareButtonKeyCode);
		}

		/// <summary>
		/// The setter uses _JniMarshal_PPL_V: env, this, one object reference and no result.
		/// </summary>
		static Delegate GetSetHardwareButtonKeyCode_Ljava_lang_Integer_Handler ()
		{
			if (cb_setHardwareButtonKeyCode_Ljava_lang_Integer_ == null)
				cb_setHardwareButtonKeyCode_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_V (n_SetHardwareButtonKeyCode_Ljava_lang_Integer_));
			return cb_setHardwareButtonKeyCode_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java passes the new key code as a java.lang.Integer reference, which is wrapped without
		/// taking ownership and assigned to the managed property.
		/// </summary>
		static void n_SetHardwareButtonKeyCode_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HardwareButtonKeyCode = p0;
		}

		/// <summary>
		/// The getter and setter need separate method IDs because they are different Java methods
		/// with different signatures.
		/// </summary>
		IntPtr id_getHardwareButtonKeyCode;
		IntPtr id_setHardwareButtonKeyCode_Ljava_lang_Integer_;
		/// <summary>
		/// The key code is boxed as java.lang.Integer on the Java side, so both accessors move an
		/// object reference rather than a primitive int.
		/// </summary>
		public unsafe global::Java.Lang.Integer HardwareButtonKeyCode {
			get {
				if (id_getHardwareButtonKeyCode == IntPtr.Zero)
					id_getHardwareButtonKeyCode = JNIEnv.GetMethodID (class_ref, "getHardwareButtonKeyCode", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getHardwareButtonKeyCode), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setHardwareButtonKeyCode_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setHardwareButtonKeyCode_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setHardwareButtonKeyCode", "(Ljava/lang/Integer;)V");
				// A one-slot argument array on the stack holds the Integer's handle for the call.
				// Using stackalloc is why the property is declared unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setHardwareButtonKeyCode_Ljava_lang_Integer_, __args);
			}
		}

		/// <summary>
		/// Delegate for Java reading getIgnoreBadAspectRatio. Writing goes through the separate
		/// setIgnoreBadAspectRatio callback further down.
		/// </summary>
		static Delegate GetGetIgnoreBadAspectRatioHandler ()
		{
			if (cb_getIgnoreBadAspectRatio == null)
				cb_getIgnoreBadAspectRatio = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetIgnoreBadAspectRatio));
			return cb_getIgnoreBadAspectRatio;
		}

		static IntPtr n_GetIgnoreBadAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IgnoreBadAspectRatio);
		}

		IntPtr id_getIgnoreBadAspectRatio;
		/// <summary>
		/// Reads the aspect-ratio flag as a StateFlow. Changing it is done through
		/// SetIgnoreBadAspectRatio, not through this property, which has no setter.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow IgnoreBadAspectRatio {
			get {
				if (id_getIgnoreBadAspectRatio == IntPtr.Zero)
					id_getIgnoreBadAspectRatio = JNIEnv.GetMethodID (class_ref, "getIgnoreBadAspectRatio", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getIgnoreBadAspectRatio), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetImageFilterType.
		/// </summary>
		static Delegate GetGetImageFilterTypeHandler ()
		{
			if (cb_getImageFilterType == null)
				cb_getImageFilterType = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetImageFilterType));
			return cb_getImageFilterType;
		}

		static IntPtr n_GetImageFilterType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageFilterType);
		}

		IntPtr id_getImageFilterType;
		/// <summary>
		/// Returns the filter type as a StateFlow wrapper and takes ownership of the local
		/// reference from the call.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ImageFilterType {
			get {
				if (id_getImageFilterType == IntPtr.Zero)
					id_getImageFilterType = JNIEnv.GetMethodID (class_ref, "getImageFilterType", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getImageFilterType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetMultiPage.
		/// </summary>
		static Delegate GetGetMultiPageHandler ()
		{
			if (cb_getMultiPage == null)
				cb_getMultiPage = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetMultiPage));
			return cb_getMultiPage;
		}

		static IntPtr n_GetMultiPage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MultiPage);
		}

		IntPtr id_getMultiPage;
		/// <summary>
		/// Multi-page state exposed as a StateFlow. OnMultiPageClicked is the separate void call
		/// that acts on it from the UI side.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow MultiPage {
			get {
				if (id_getMultiPage == IntPtr.Zero)
					id_getMultiPage = JNIEnv.GetMethodID (class_ref, "getMultiPage", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getMultiPage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetPictureProcessing.
		/// </summary>
		static Delegate GetGetPictureProcessingHandler ()
		{
			if (cb_getPictureProcessing == null)
				cb_getPictureProcessing = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetPictureProcessing));
			return cb_getPictureProcessing;
		}

		static IntPtr n_GetPictureProcessing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PictureProcessing);
		}

		IntPtr id_getPictureProcessing;
		/// <summary>
		/// Picture-processing state as a StateFlow. It follows the same per-instance method-ID
		/// cache as the other getters.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow PictureProcessing {
			get {
				if (id_getPictureProcessing == IntPtr.Zero)
					id_getPictureProcessing = JNIEnv.GetMethodID (class_ref, "getPictureProcessing", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getPictureProcessing), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetScanner.
		/// </summary>
		static Delegate GetGetScannerHandler ()
		{
			if (cb_getScanner == null)
				cb_getScanner = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetScanner));
			return cb_getScanner;
		}

		static IntPtr n_GetScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scanner);
		}

		IntPtr id_getScanner;
		/// <summary>
		/// Unlike most getters here, this returns a ContourDetector object rather than a flow. The
		/// JNI signature names that concrete class.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector Scanner {
			get {
				if (id_getScanner == IntPtr.Zero)
					id_getScanner = JNIEnv.GetMethodID (class_ref, "getScanner", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;");
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (JNIEnv.CallObjectMethod  (Handle, id_getScanner), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the _JniMarshal_PP_Z shape because the Java getter returns a primitive boolean, not
		/// a reference.
		/// </summary>
		static Delegate GetGetShutterButtonHiddenHandler ()
		{
			if (cb_getShutterButtonHidden == null)
				cb_getShutterButtonHidden = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_Z (n_GetShutterButtonHidden));
			return cb_getShutterButtonHidden;
		}

		/// <summary>
		/// The bool is returned directly, so no local reference is created and ToLocalJniHandle is
		/// not needed.
		/// </summary>
		static bool n_GetShutterButtonHidden (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShutterButtonHidden;
		}

		/// <summary>
		/// _JniMarshal_PPZ_V shape: env, this, a boolean argument and no result.
		/// </summary>
		static Delegate GetSetShutterButtonHidden_ZHandler ()
		{
			if (cb_setShutterButtonHidden_Z == null)
				cb_setShutterButtonHidden_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPZ_V (n_SetShutterButtonHidden_Z));
			return cb_setShutterButtonHidden_Z;
		}

		static void n_SetShutterButtonHidden_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShutterButtonHidden = value;
		}

		IntPtr id_getShutterButtonHidden;
		IntPtr id_setShutterButtonHidden_Z;
		/// <summary>
		/// The only property here backed by a Java primitive in both directions. It is read with
		/// CallBooleanMethod and written with a JValue holding the bool.
		/// </summary>
		public unsafe bool ShutterButtonHidden {
			get {
				if (id_getShutterButtonHidden == IntPtr.Zero)
					id_getShutterButtonHidden = JNIEnv.GetMethodID (class_ref, "getShutterButtonHidden", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getShutterButtonHidden);
			}
			set {
				if (id_setShutterButtonHidden_Z == IntPtr.Zero)
					id_setShutterButtonHidden_Z = JNIEnv.GetMethodID (class_ref, "setShutterButtonHidden", "(Z)V");
				// One stack slot carries the boolean for the void setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setShutterButtonHidden_Z, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetShutterSoundEnabled.
		/// </summary>
		static Delegate GetGetShutterSoundEnabledHandler ()
		{
			if (cb_getShutterSoundEnabled == null)
				cb_getShutterSoundEnabled = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetShutterSoundEnabled));
			return cb_getShutterSoundEnabled;
		}

		static IntPtr n_GetShutterSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShutterSoundEnabled);
		}

		IntPtr id_getShutterSoundEnabled;
		/// <summary>
		/// Despite the boolean-sounding name, this is a StateFlow reference, so it goes through
		/// CallObjectMethod and local-reference transfer rather than CallBooleanMethod.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ShutterSoundEnabled {
			get {
				if (id_getShutterSoundEnabled == IntPtr.Zero)
					id_getShutterSoundEnabled = JNIEnv.GetMethodID (class_ref, "getShutterSoundEnabled", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getShutterSoundEnabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetSnapEvent.
		/// </summary>
		static Delegate GetGetSnapEventHandler ()
		{
			if (cb_getSnapEvent == null)
				cb_getSnapEvent = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetSnapEvent));
			return cb_getSnapEvent;
		}

		static IntPtr n_GetSnapEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SnapEvent);
		}

		IntPtr id_getSnapEvent;
		/// <summary>
		/// The one member typed as SharedFlow rather than StateFlow. The signature string at the
		/// lookup says SharedFlow, and it must match the Java declaration.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow SnapEvent {
			get {
				if (id_getSnapEvent == IntPtr.Zero)
					id_getSnapEvent = JNIEnv.GetMethodID (class_ref, "getSnapEvent", "()Lkotlinx/coroutines/flow/SharedFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.ISharedFlow> (JNIEnv.CallObjectMethod  (Handle, id_getSnapEvent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetSnappedPages.
		/// </summary>
		static Delegate GetGetSnappedPagesHandler ()
		{
			if (cb_getSnappedPages == null)
				cb_getSnappedPages = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetSnappedPages));
			return cb_getSnappedPages;
		}

		static IntPtr n_GetSnappedPages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SnappedPages);
		}

		IntPtr id_getSnappedPages;
		/// <summary>
		/// The snapped pages are exposed as a StateFlow reference. Nothing in the wrapper copies or
		/// converts the pages themselves.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow SnappedPages {
			get {
				if (id_getSnappedPages == IntPtr.Zero)
					id_getSnappedPages = JNIEnv.GetMethodID (class_ref, "getSnappedPages", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getSnappedPages), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetSnappedPagesCount.
		/// </summary>
		static Delegate GetGetSnappedPagesCountHandler ()
		{
			if (cb_getSnappedPagesCount == null)
				cb_getSnappedPagesCount = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetSnappedPagesCount));
			return cb_getSnappedPagesCount;
		}

		static IntPtr n_GetSnappedPagesCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SnappedPagesCount);
		}

		IntPtr id_getSnappedPagesCount;
		/// <summary>
		/// The page count is also a StateFlow reference, not an int, so it follows the
		/// object-returning path.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow SnappedPagesCount {
			get {
				if (id_getSnappedPagesCount == IntPtr.Zero)
					id_getSnappedPagesCount = JNIEnv.GetMethodID (class_ref, "getSnappedPagesCount", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getSnappedPagesCount), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetStopNewFrames.
		/// </summary>
		static Delegate GetGetStopNewFramesHandler ()
		{
			if (cb_getStopNewFrames == null)
				cb_getStopNewFrames = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetStopNewFrames));
			return cb_getStopNewFrames;
		}

		static IntPtr n_GetStopNewFrames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StopNewFrames);
		}

		IntPtr id_getStopNewFrames;
		/// <summary>
		/// Frame-stopping state read as a StateFlow through the same cached-ID pattern.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			get {
				if (id_getStopNewFrames == IntPtr.Zero)
					id_getStopNewFrames = JNIEnv.GetMethodID (class_ref, "getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getStopNewFrames), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// _JniMarshal_PP_V shape: env and this only, with no arguments and no result.
		/// </summary>
		static Delegate GetOnAutoSnappingClickedHandler ()
		{
			if (cb_onAutoSnappingClicked == null)
				cb_onAutoSnappingClicked = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnAutoSnappingClicked));
			return cb_onAutoSnappingClicked;
		}

		/// <summary>
		/// Forwards a Java call of onAutoSnappingClicked to the managed implementation found for
		/// the Java this pointer.
		/// </summary>
		static void n_OnAutoSnappingClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoSnappingClicked ();
		}

		IntPtr id_onAutoSnappingClicked;
		/// <summary>
		/// Invokes onAutoSnappingClicked on the Java object with no arguments. The ()V signature
		/// must match the Java method exactly for the lookup to succeed.
		/// </summary>
		public unsafe void OnAutoSnappingClicked ()
		{
			if (id_onAutoSnappingClicked == IntPtr.Zero)
				id_onAutoSnappingClicked = JNIEnv.GetMethodID (class_ref, "onAutoSnappingClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAutoSnappingClicked);
		}

		/// <summary>
		/// Cached wrapper for n_OnCameraOpened.
		/// </summary>
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnCameraOpened));
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpened ();
		}

		IntPtr id_onCameraOpened;
		/// <summary>
		/// Calls onCameraOpened on the Java object. The method ID is looked up once and then
		/// reused.
		/// </summary>
		public unsafe void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCameraOpened);
		}

		/// <summary>
		/// Cached wrapper for n_OnCancelClicked.
		/// </summary>
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnCancelClicked));
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}

		IntPtr id_onCancelClicked;
		/// <summary>
		/// Calls onCancelClicked with no arguments and no result.
		/// </summary>
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelClicked);
		}

		/// <summary>
		/// Cached wrapper for n_OnFinishCurrentState.
		/// </summary>
		static Delegate GetOnFinishCurrentStateHandler ()
		{
			if (cb_onFinishCurrentState == null)
				cb_onFinishCurrentState = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnFinishCurrentState));
			return cb_onFinishCurrentState;
		}

		static void n_OnFinishCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishCurrentState ();
		}

		IntPtr id_onFinishCurrentState;
		/// <summary>
		/// Calls onFinishCurrentState on the Java object through the cached ID.
		/// </summary>
		public unsafe void OnFinishCurrentState ()
		{
			if (id_onFinishCurrentState == IntPtr.Zero)
				id_onFinishCurrentState = JNIEnv.GetMethodID (class_ref, "onFinishCurrentState", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFinishCurrentState);
		}

		/// <summary>
		/// Cached wrapper for n_OnFlashClicked.
		/// </summary>
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnFlashClicked));
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlashClicked ();
		}

		IntPtr id_onFlashClicked;
		/// <summary>
		/// Calls onFlashClicked. The Flash StateFlow above is a separate read and is not touched
		/// here.
		/// </summary>
		public unsafe void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		/// <summary>
		/// Cached wrapper for n_OnLicenseInvalid.
		/// </summary>
		static Delegate GetOnLicenseInvalidHandler ()
		{
			if (cb_onLicenseInvalid == null)
				cb_onLicenseInvalid = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnLicenseInvalid));
			return cb_onLicenseInvalid;
		}

		static void n_OnLicenseInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLicenseInvalid ();
		}

		IntPtr id_onLicenseInvalid;
		/// <summary>
		/// Calls onLicenseInvalid with no arguments, following the same no-argument void pattern as
		/// the click handlers.
		/// </summary>
		public unsafe void OnLicenseInvalid ()
		{
			if (id_onLicenseInvalid == IntPtr.Zero)
				id_onLicenseInvalid = JNIEnv.GetMethodID (class_ref, "onLicenseInvalid", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onLicenseInvalid);
		}

		/// <summary>
		/// Cached wrapper for n_OnMultiPageClicked.
		/// </summary>
		static Delegate GetOnMultiPageClickedHandler ()
		{
			if (cb_onMultiPageClicked == null)
				cb_onMultiPageClicked = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnMultiPageClicked));
			return cb_onMultiPageClicked;
		}

		static void n_OnMultiPageClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMultiPageClicked ();
		}

		IntPtr id_onMultiPageClicked;
		/// <summary>
		/// Calls onMultiPageClicked on the Java object.
		/// </summary>
		public unsafe void OnMultiPageClicked ()
		{
			if (id_onMultiPageClicked == IntPtr.Zero)
				id_onMultiPageClicked = JNIEnv.GetMethodID (class_ref, "onMultiPageClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMultiPageClicked);
		}

		/// <summary>
		/// Cached wrapper for n_OnSavePagesClicked.
		/// </summary>
		static Delegate GetOnSavePagesClickedHandler ()
		{
			if (cb_onSavePagesClicked == null)
				cb_onSavePagesClicked = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_V (n_OnSavePagesClicked));
			return cb_onSavePagesClicked;
		}

		static void n_OnSavePagesClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSavePagesClicked ();
		}

		IntPtr id_onSavePagesClicked;
		/// <summary>
		/// Calls onSavePagesClicked on the Java object.
		/// </summary>
		public unsafe void OnSavePagesClicked ()
		{
			if (id_onSavePagesClicked == IntPtr.Zero)
				id_onSavePagesClicked = JNIEnv.GetMethodID (class_ref, "onSavePagesClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSavePagesClicked);
		}

		/// <summary>
		/// _JniMarshal_PPLL_V shape: env, this, the byte-array reference and the CaptureInfo
		/// reference, with no result.
		/// </summary>
		static Delegate GetPageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_Handler ()
		{
			if (cb_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ == null)
				cb_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_V (n_PageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_));
			return cb_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
		}

		/// <summary>
		/// Java calls this with a byte[] and a CaptureInfo. The Java array is copied into a new
		/// managed array, so the implementation works on a copy. After it returns, the managed
		/// bytes are copied back into the Java array so that edits made by the implementation reach
		/// the Java caller.
		/// </summary>
		static void n_PageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_captureInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the array reference belongs to the JNI call frame, not
			// to this method.
			var image = (byte[]?) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var captureInfo = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CaptureInfo> (native_captureInfo, JniHandleOwnership.DoNotTransfer);
			__this.PageSnapped (image, captureInfo);
			// The copy-back is skipped when the conversion produced no managed array.
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}

		IntPtr id_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
		/// <summary>
		/// The managed bytes are copied into a fresh Java array, which is passed along with
		/// captureInfo's handle. After Java returns, the array contents are copied back into image,
		/// so changes made on the Java side are visible to the caller. For example, a 3-byte image
		/// becomes a 3-element Java byte[], and those 3 bytes are read back afterwards.
		/// </summary>
		public unsafe void PageSnapped (byte[]? image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo? captureInfo)
		{
			if (id_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ == IntPtr.Zero)
				id_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ = JNIEnv.GetMethodID (class_ref, "pageSnapped", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V");
			// NewArray allocates the Java array and copies the bytes in, so Java never sees the
			// managed buffer itself.
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (captureInfo);
			JNIEnv.CallVoidMethod (Handle, id_pageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_, __args);
			// The copy-back and the freeing of the local array reference happen only for a
			// non-null image.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		/// <summary>
		/// Inbound delegate for setIgnoreBadAspectRatio, using the boolean-argument void shape.
		/// </summary>
		static Delegate GetSetIgnoreBadAspectRatio_ZHandler ()
		{
			if (cb_setIgnoreBadAspectRatio_Z == null)
				cb_setIgnoreBadAspectRatio_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPZ_V (n_SetIgnoreBadAspectRatio_Z));
			return cb_setIgnoreBadAspectRatio_Z;
		}

		/// <summary>
		/// Passes the primitive boolean from Java straight through to the managed implementation.
		/// </summary>
		static void n_SetIgnoreBadAspectRatio_Z (IntPtr jnienv, IntPtr native__this, bool ignoreBadAspectRatio)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIgnoreBadAspectRatio (ignoreBadAspectRatio);
		}

		IntPtr id_setIgnoreBadAspectRatio_Z;
		/// <summary>
		/// A plain method rather than a property setter, because the reader above returns a
		/// StateFlow and not a bool.
		/// </summary>
		public unsafe void SetIgnoreBadAspectRatio (bool ignoreBadAspectRatio)
		{
			if (id_setIgnoreBadAspectRatio_Z == IntPtr.Zero)
				id_setIgnoreBadAspectRatio_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreBadAspectRatio", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ignoreBadAspectRatio);
			JNIEnv.CallVoidMethod  (Handle, id_setIgnoreBadAspectRatio_Z, __args);
		}

		/// <summary>
		/// Class reference for the ViewModel interface itself, taken from _members. Validate needs
		/// it because the instance check must be made against the interface, while class_ref is the
		/// concrete class of one object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands class_ref to the base Java.Lang.Object as the class for this peer. After Dispose
		/// it is zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. The field is static, so all
		/// instances share it, and java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/ICameraView$ViewModel", typeof (ICameraViewViewModelInvoker));

		/// <summary>
		/// Gives the base class the same member table that Validate's interface lookup relies on.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
