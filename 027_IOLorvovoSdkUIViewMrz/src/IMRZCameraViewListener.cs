/*
 * Declares the .NET side of a Java listener interface for an Android camera view, so .NET code can
 * receive its events and call Java implementations. Each method's Register attribute binds it to a
 * Java method name and JNI signature, and names a static getter on IMRZCameraViewListenerInvoker
 * that supplies the native callback delegate. The events cover camera permission handling, a scan
 * result, the camera opening, and cancel and flash clicks.
 */
using System;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker")]
	public interface IMRZCameraViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

#pragma warning disable 0169
		/// <summary>
		/// "()V" is the JNI signature for no arguments and a void return; the third string is a
		/// "getter:type, assembly" pair the runtime uses to find the delegate factory.
		/// </summary>
		[global::Android.Runtime.Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void OnActivateCameraPermission ();

#pragma warning disable 0169
		[global::Android.Runtime.Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void CameraPermissionGranted ();

#pragma warning disable 0169
		[global::Android.Runtime.Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void CameraPermissionDenied ();

#pragma warning disable 0169
		/// <summary>
		/// This is the only method with an argument: the signature takes one FrameHandlerResult
		/// object reference and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

#pragma warning disable 0169
		[global::Android.Runtime.Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void OnCameraOpened ();

#pragma warning disable 0169
		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void OnCancelClicked ();

#pragma warning disable 0169
		[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI.v3")]
		
#pragma warning restore 0169

		void OnFlashClicked ();

	}
}
