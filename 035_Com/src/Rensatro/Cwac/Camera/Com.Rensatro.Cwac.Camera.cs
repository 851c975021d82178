/*
 * Declares managed interfaces for three Java interfaces of a camera library, so .NET code can
 * implement them or call Java implementations through JNI. ICameraHost is the main set of
 * callbacks: it picks sizes and camera parameters, sets up a MediaRecorder, stores captured images
 * and reports failures. ICameraHostProvider hands out a host, and IPreviewStrategy supplies the
 * preview View and attaches either a Camera or a MediaRecorder to it. Each Register attribute
 * gives the Java name, the JNI signature, and the connector "Handler:InvokerType, Assembly" that
 * the runtime uses to route Java calls to managed implementations.
 */
#pragma warning disable 1591

namespace Com.Rensatro.Cwac.Camera {
	/// <summary>
	/// Extends IAutoFocusCallback, so every host also receives the Android camera's autofocus
	/// results. The third Register argument names the invoker used when Java hands over an object
	/// that implements this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/CameraHost", "", "Com.Rensatro.Cwac.Camera.ICameraHostInvoker")]
	public interface ICameraHost : global::Android.Hardware.Camera.IAutoFocusCallback {

		int CameraId { [global::Android.Runtime.Register ("getCameraId", "()I", "GetGetCameraIdHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")] get; }
		global::Com.Rensatro.Cwac.Camera.DeviceProfile DeviceProfile { [global::Android.Runtime.Register ("getDeviceProfile", "()Lcom/rensatro/cwac/camera/DeviceProfile;", "GetGetDeviceProfileHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")] get; }
		global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint RecordingHint { [global::Android.Runtime.Register ("getRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "GetGetRecordingHintHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")] get; }
		global::Android.Hardware.Camera.IShutterCallback ShutterCallback { [global::Android.Runtime.Register ("getShutterCallback", "()Landroid/hardware/Camera$ShutterCallback;", "GetGetShutterCallbackHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")] get; }

		/// <summary>
		/// Takes a PictureTransaction and a Camera.Parameters and returns a Camera.Parameters. In
		/// JNI form it is two object arguments returning an object, the shape of
		/// _JniMarshal_PPLL_L.
		/// </summary>
		[global::Android.Runtime.Register ("adjustPictureParameters", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;", "GetAdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		global::Android.Hardware.Camera.Parameters AdjustPictureParameters (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Hardware.Camera.Parameters p1);

		[global::Android.Runtime.Register ("adjustPreviewParameters", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;", "GetAdjustPreviewParameters_Landroid_hardware_Camera_Parameters_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		global::Android.Hardware.Camera.Parameters AdjustPreviewParameters (global::Android.Hardware.Camera.Parameters p0);

		/// <summary>
		/// Both methods take no arguments and return void (signature ()V). They differ only in
		/// name, so implementations tell availability apart by which one is called.
		/// </summary>
		[global::Android.Runtime.Register ("autoFocusAvailable", "()V", "GetAutoFocusAvailableHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void AutoFocusAvailable ();

		[global::Android.Runtime.Register ("autoFocusUnavailable", "()V", "GetAutoFocusUnavailableHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void AutoFocusUnavailable ();

		/// <summary>
		/// The three ConfigureRecorder* methods share the signature
		/// (ILandroid/media/MediaRecorder;)V, one int and one recorder, which matches
		/// _JniMarshal_PPIL_V.
		/// </summary>
		[global::Android.Runtime.Register ("configureRecorderAudio", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderAudio_ILandroid_media_MediaRecorder_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void ConfigureRecorderAudio (int p0, global::Android.Media.MediaRecorder p1);

		[global::Android.Runtime.Register ("configureRecorderOutput", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderOutput_ILandroid_media_MediaRecorder_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void ConfigureRecorderOutput (int p0, global::Android.Media.MediaRecorder p1);

		[global::Android.Runtime.Register ("configureRecorderProfile", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderProfile_ILandroid_media_MediaRecorder_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void ConfigureRecorderProfile (int p0, global::Android.Media.MediaRecorder p1);

		/// <summary>
		/// Returns a Camera.Size from a transaction and a set of parameters. It has the same JNI
		/// argument shape as AdjustPictureParameters.
		/// </summary>
		[global::Android.Runtime.Register ("getPictureSize", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "GetGetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		global::Android.Hardware.Camera.Size GetPictureSize (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Hardware.Camera.Parameters p1);

		/// <summary>
		/// Three ints, a Parameters object and a Size object, returning a Size. This is the shape
		/// of _JniMarshal_PPIIILL_L. GetPreviewSize below drops the final Size and matches
		/// _JniMarshal_PPIIIL_L.
		/// </summary>
		[global::Android.Runtime.Register ("getPreferredPreviewSizeForVideo", "(IIILandroid/hardware/Camera$Parameters;Landroid/hardware/Camera$Size;)Landroid/hardware/Camera$Size;", "GetGetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		global::Android.Hardware.Camera.Size GetPreferredPreviewSizeForVideo (int p0, int p1, int p2, global::Android.Hardware.Camera.Parameters p3, global::Android.Hardware.Camera.Size p4);

		[global::Android.Runtime.Register ("getPreviewSize", "(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "GetGetPreviewSize_IIILandroid_hardware_Camera_Parameters_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		global::Android.Hardware.Camera.Size GetPreviewSize (int p0, int p1, int p2, global::Android.Hardware.Camera.Parameters p3);

		/// <summary>
		/// Receives a java.lang.Exception, so failures raised on the Java side reach managed code
		/// as Java.Lang.Exception objects.
		/// </summary>
		[global::Android.Runtime.Register ("handleException", "(Ljava/lang/Exception;)V", "GetHandleException_Ljava_lang_Exception_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void HandleException (global::Java.Lang.Exception p0);

		/// <summary>
		/// The only member that returns a float (signature ()F), which matches _JniMarshal_PP_F.
		/// </summary>
		[global::Android.Runtime.Register ("maxPictureCleanupHeapUsage", "()F", "GetMaxPictureCleanupHeapUsageHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		float MaxPictureCleanupHeapUsage ();

		[global::Android.Runtime.Register ("mirrorFFC", "()Z", "GetMirrorFFCHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		bool MirrorFFC ();

		/// <summary>
		/// Reports a failure as the nested Java enum CameraHost$FailureReason, which is mapped to
		/// the managed CameraHostFailureReason type.
		/// </summary>
		[global::Android.Runtime.Register ("onCameraFail", "(Lcom/rensatro/cwac/camera/CameraHost$FailureReason;)V", "GetOnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void OnCameraFail (global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason p0);

		/// <summary>
		/// The two SaveImage overloads are distinguished by their JNI signatures. This one receives
		/// a decoded Bitmap, and the next receives a byte array together with an int.
		/// </summary>
		[global::Android.Runtime.Register ("saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/graphics/Bitmap;)V", "GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_Handler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void SaveImage (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, global::Android.Graphics.Bitmap p1);

		/// <summary>
		/// The byte[] crosses JNI as an array reference ([B), so at the marshalling level the call
		/// has the shape (object, object, int) of _JniMarshal_PPLLI_V.
		/// </summary>
		[global::Android.Runtime.Register ("saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;[BI)V", "GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBIHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		void SaveImage (global::Com.Rensatro.Cwac.Camera.PictureTransaction p0, byte[] p1, int p2);

		[global::Android.Runtime.Register ("useFullBleedPreview", "()Z", "GetUseFullBleedPreviewHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		bool UseFullBleedPreview ();

		[global::Android.Runtime.Register ("useSingleShotMode", "()Z", "GetUseSingleShotModeHandler:Com.Rensatro.Cwac.Camera.ICameraHostInvoker, Lorvovo.SDK.Cwac.Camera")]
		bool UseSingleShotMode ();

	}

	/// <summary>
	/// Has a single member, which returns the ICameraHost that a component should use.
	/// </summary>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/CameraHostProvider", "", "Com.Rensatro.Cwac.Camera.ICameraHostProviderInvoker")]
	public interface ICameraHostProvider : global::Android.Runtime.IJavaObject {

		global::Com.Rensatro.Cwac.Camera.ICameraHost CameraHost { [global::Android.Runtime.Register ("getCameraHost", "()Lcom/rensatro/cwac/camera/CameraHost;", "GetGetCameraHostHandler:Com.Rensatro.Cwac.Camera.ICameraHostProviderInvoker, Lorvovo.SDK.Cwac.Camera")] get; }

	}

	/// <summary>
	/// Widget is the View that shows the preview. The two Attach overloads link it to either a
	/// still-camera source or a MediaRecorder source.
	/// </summary>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/PreviewStrategy", "", "Com.Rensatro.Cwac.Camera.IPreviewStrategyInvoker")]
	public interface IPreviewStrategy : global::Android.Runtime.IJavaObject {

		global::Android.Views.View Widget { [global::Android.Runtime.Register ("getWidget", "()Landroid/view/View;", "GetGetWidgetHandler:Com.Rensatro.Cwac.Camera.IPreviewStrategyInvoker, Lorvovo.SDK.Cwac.Camera")] get; }

		/// <summary>
		/// The overloads share the Java name attach and are told apart by the JNI parameter type:
		/// android/hardware/Camera here and android/media/MediaRecorder in the next one.
		/// </summary>
		[global::Android.Runtime.Register ("attach", "(Landroid/hardware/Camera;)V", "GetAttach_Landroid_hardware_Camera_Handler:Com.Rensatro.Cwac.Camera.IPreviewStrategyInvoker, Lorvovo.SDK.Cwac.Camera")]
		void Attach (global::Android.Hardware.Camera p0);

		[global::Android.Runtime.Register ("attach", "(Landroid/media/MediaRecorder;)V", "GetAttach_Landroid_media_MediaRecorder_Handler:Com.Rensatro.Cwac.Camera.IPreviewStrategyInvoker, Lorvovo.SDK.Cwac.Camera")]
		void Attach (global::Android.Media.MediaRecorder p0);

	}
}

#pragma warning restore 1591
