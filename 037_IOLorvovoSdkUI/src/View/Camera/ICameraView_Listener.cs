/*
 * Declares the managed binding of the Java interface ICameraView$Listener, with eleven void
 * callbacks that a managed class can implement. Each Register attribute pairs a Java method name
 * and JNI signature with a connector, a handler getter on ICameraViewListenerInvoker in the
 * Lorvovo.SDK.Package.UI assembly, which ties that Java method to the managed implementation. Ten
 * of the methods take no arguments and differ only in which event they stand for. PageSnapped
 * alone carries data.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/camera/ICameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker")]
	public interface ICameraViewListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The signature ()V means no arguments and no return value. Every method in this interface
		/// has this shape except PageSnapped.
		/// </summary>
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void CameraPermissionDenied ();

		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void CameraPermissionGranted ();

		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnActivateCameraPermission ();

		[Register ("onAutoSnappingClicked", "()V", "GetOnAutoSnappingClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnAutoSnappingClicked ();

		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnCameraOpened ();

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnCancelClicked ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnFlashClicked ();

		[Register ("onLicenseInvalid", "()V", "GetOnLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnLicenseInvalid ();

		[Register ("onMultiPageClicked", "()V", "GetOnMultiPageClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnMultiPageClicked ();

		[Register ("onSavePagesClicked", "()V", "GetOnSavePagesClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void OnSavePagesClicked ();

		/// <summary>
		/// The JNI signature ([BI)V maps a Java byte array and an int to these two parameters and
		/// returns nothing. The image bytes arrive as a managed byte[]. imageOrientation is passed
		/// through as a plain int, and nothing here checks its range.
		/// </summary>
		[Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void PageSnapped (byte[] image, int imageOrientation);

	}
}
