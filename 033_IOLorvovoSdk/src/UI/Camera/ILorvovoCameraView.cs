/*
 * Declares the control surface of a camera view as a Java-bound interface. Callers add and remove
 * four kinds of listener (camera state, frame, picture and take-picture), set an open callback
 * through a setter with no remove counterpart, and drive focus, zoom, flash, orientation locking
 * and picture capture. Frame handlers follow the same add, look-up and remove shape as
 * IPreviewBuffer, including an erased generic GetAttachedFrameHandler that returns a
 * Java.Lang.Object the caller must convert. On/off features such as UseFlash, UsePinchToZoom and
 * SetAutoFocusOnTouch take their state as a boolean argument rather than separate enable and
 * disable methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera {
	/// <summary>
	/// Every connector names ILorvovoCameraViewInvoker in the same assembly, which the runtime uses
	/// when Java calls these methods on a managed implementation. The listener parameters are the
	/// interfaces from IO.Lorvovo.Sdk.Camera, so any managed class implementing, for example,
	/// ICameraStateCallback can be passed and gets a Java peer when it crosses over. The boolean
	/// methods all bind as (Z)V. LockToPortrait and LockToLandscape each take a flag named
	/// lockPicture, UnlockOrientation takes nothing, TakePicture takes acquireFocus, and
	/// SetOpticalZoomLevel takes a float via (F)V.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/camera/ILorvovoCameraView", "", "IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker")]
	public interface ILorvovoCameraView : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Bound to a Java long (()J for the getter, (J)V for the setter), so it maps to C# long
		/// rather than int, and values beyond the int range pass through unchanged. An implementer
		/// must provide both accessors. Nothing at this layer enforces a unit or a range; a
		/// negative value, for example, is handed to the implementation as it is.
		/// </summary>
		long DelayAfterFocusCompleteMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='getDelayAfterFocusCompleteMs' and count(parameter)=0]"
			[Register ("getDelayAfterFocusCompleteMs", "()J", "GetGetDelayAfterFocusCompleteMsHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='setDelayAfterFocusCompleteMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDelayAfterFocusCompleteMs", "(J)V", "GetSetDelayAfterFocusCompleteMs_JHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='addCameraStateCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraStateCallback']]"
		[Register ("addCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetAddCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void AddCameraStateCallback (IO.Lorvovo.Sdk.Camera.ICameraStateCallback cameraStateCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='addFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void AddFrameHandler (IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='addPictureCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.BasePictureCallback']]"
		[Register ("addPictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetAddPictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void AddPictureCallback (IO.Lorvovo.Sdk.Camera.IBasePictureCallback pictureCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='addTakePictureCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraTakePictureCallback']]"
		[Register ("addTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetAddTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void AddTakePictureCallback (IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallback cameraTakePictureCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='autoFocus' and count(parameter)=0]"
		[Register ("autoFocus", "()V", "GetAutoFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void AutoFocus ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='continuousFocus' and count(parameter)=0]"
		[Register ("continuousFocus", "()V", "GetContinuousFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void ContinuousFocus ();


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='getAttachedFrameHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.lorvovo.sdk.camera.FrameHandler"})]
		global::Java.Lang.Object GetAttachedFrameHandler (global::Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='lockToLandscape' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("lockToLandscape", "(Z)V", "GetLockToLandscape_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void LockToLandscape (bool lockPicture);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='lockToPortrait' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("lockToPortrait", "(Z)V", "GetLockToPortrait_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void LockToPortrait (bool lockPicture);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='removeCameraStateCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraStateCallback']]"
		[Register ("removeCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetRemoveCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void RemoveCameraStateCallback (IO.Lorvovo.Sdk.Camera.ICameraStateCallback cameraStateCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='removeFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void RemoveFrameHandler (IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='removePictureCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.BasePictureCallback']]"
		[Register ("removePictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetRemovePictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void RemovePictureCallback (IO.Lorvovo.Sdk.Camera.IBasePictureCallback pictureCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='removeTakePictureCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraTakePictureCallback']]"
		[Register ("removeTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetRemoveTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void RemoveTakePictureCallback (IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallback cameraTakePictureCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='setAutoFocusOnTouch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoFocusOnTouch", "(Z)V", "GetSetAutoFocusOnTouch_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void SetAutoFocusOnTouch (bool autoFocusOnTouch);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='setCameraOpenCallback' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraOpenCallback']]"
		[Register ("setCameraOpenCallback", "(Lio/lorvovo/sdk/camera/CameraOpenCallback;)V", "GetSetCameraOpenCallback_Lio_lorvovo_sdk_camera_CameraOpenCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void SetCameraOpenCallback (IO.Lorvovo.Sdk.Camera.ICameraOpenCallback cameraOpenCallback);


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='setOpticalZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setOpticalZoomLevel", "(F)V", "GetSetOpticalZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void SetOpticalZoomLevel (float zoomLevel);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='setPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void SetPreviewMode (IO.Lorvovo.Sdk.Camera.CameraPreviewMode mode);


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='takePicture' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("takePicture", "(Z)V", "GetTakePicture_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void TakePicture (bool acquireFocus);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='unlockOrientation' and count(parameter)=0]"
		[Register ("unlockOrientation", "()V", "GetUnlockOrientationHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void UnlockOrientation ();


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='useFlash' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useFlash", "(Z)V", "GetUseFlash_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void UseFlash (bool useFlash);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='ILorvovoCameraView']/method[@name='usePinchToZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("usePinchToZoom", "(Z)V", "GetUsePinchToZoom_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base.v3")]
		void UsePinchToZoom (bool usePinchToZoom);

	}
}
