/*
 * Turns calls on the Java listener interface into .NET events. The implementor is a Java-callable
 * object that holds one nullable EventHandler field per listener method. When Java calls a method,
 * the implementor copies that field into a local, checks it for null and raises it with the sender
 * given at construction. Any parameters are wrapped in one of the three EventArgs classes. With no
 * handler assigned, a call does nothing. __IsEmpty lets a caller test whether all nine fields are
 * null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	public class BarcodeScannedEventArgs : global::System.EventArgs {

		public BarcodeScannedEventArgs (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			// Stored as given, because BarcodeScanned passes a null result straight through.
			this.result = result;
		}
		global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result;

		public global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult Result {
			get { return result; }
		}
	}

	public class PageSnappedEventArgs : global::System.EventArgs {

		public PageSnappedEventArgs (byte[] image, int imageOrientation)
		{
			// The array is kept by reference, not copied, so a handler sees the caller's bytes and
			// can change them.
			this.image = image;
			this.imageOrientation = imageOrientation;
		}
		byte[] image;

		public byte[] Image {
			get { return image; }
		}
		int imageOrientation;

		public int ImageOrientation {
			get { return imageOrientation; }
		}
	}

	public class SetAutoCancelTimeoutEventArgs : global::System.EventArgs {

		public SetAutoCancelTimeoutEventArgs (int timeoutInSeconds)
		{
			this.timeoutInSeconds = timeoutInSeconds;
		}
		int timeoutInSeconds;

		public int TimeoutInSeconds {
			get { return timeoutInSeconds; }
		}
	}

	/// <summary>
	/// This is the Java name the peer of this object is created under, and it must match the string
	/// passed to StartCreateInstance.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView_ListenerImplementor")]
	internal sealed class IBarcodeCameraViewListenerImplementor : global::Java.Lang.Object, IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListener {
		/// <summary>
		/// Passed as the sender of every event in place of this implementor.
		/// </summary>
		object sender;

		public EventHandler<global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannedEventArgs>? BarcodeScannedHandler;
		public EventHandler? CameraPermissionDeniedHandler;
		public EventHandler? CameraPermissionGrantedHandler;
		public EventHandler? OnActivateCameraPermissionHandler;
		public EventHandler? OnCameraOpenedHandler;
		public EventHandler? OnCancelClickedHandler;
		public EventHandler? OnFlashClickedHandler;
		public EventHandler<global::IO.Lorvovo.Sdk.UI.View.Barcode.PageSnappedEventArgs>? PageSnappedHandler;
		public EventHandler<global::IO.Lorvovo.Sdk.UI.View.Barcode.SetAutoCancelTimeoutEventArgs>? SetAutoCancelTimeoutHandler;

		public IBarcodeCameraViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only creates the Java object, and its "()V" constructor runs
			// here, after the base has bound Handle to this managed object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void BarcodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			// Copied to a local so that a handler removed on another thread between the check and
			// the call can't cause a null invocation.
			var __h = BarcodeScannedHandler;
			if (__h != null)
				__h (this.sender, new global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannedEventArgs (result));
		}

		public void CameraPermissionDenied ()
		{
			var __h = CameraPermissionDeniedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public void CameraPermissionGranted ()
		{
			var __h = CameraPermissionGrantedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public void OnActivateCameraPermission ()
		{
			var __h = OnActivateCameraPermissionHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public void OnCameraOpened ()
		{
			var __h = OnCameraOpenedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public void OnCancelClicked ()
		{
			var __h = OnCancelClickedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public void OnFlashClicked ()
		{
			var __h = OnFlashClickedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// image and imageOrientation are wrapped unchanged, and no orientation value is checked.
		/// </summary>
		public void PageSnapped (byte[] image, int imageOrientation)
		{
			var __h = PageSnappedHandler;
			if (__h != null)
				__h (this.sender, new global::IO.Lorvovo.Sdk.UI.View.Barcode.PageSnappedEventArgs (image, imageOrientation));
		}

		public void SetAutoCancelTimeout (int timeoutInSeconds)
		{
			var __h = SetAutoCancelTimeoutHandler;
			if (__h != null)
				__h (this.sender, new global::IO.Lorvovo.Sdk.UI.View.Barcode.SetAutoCancelTimeoutEventArgs (timeoutInSeconds));
		}

		/// <summary>
		/// value must not be null, and the result is true only when all nine handler fields are
		/// null.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeCameraViewListenerImplementor value)
		{
			return value.BarcodeScannedHandler == null && value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null && value.PageSnappedHandler == null && value.SetAutoCancelTimeoutHandler == null;
		}
	}
}
