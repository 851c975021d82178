/*
 * Lets Java call back into .NET through a listener object that implements
 * ITextDataScannerViewListener. The constructor creates the matching Java object with its
 * no-argument constructor. Each Java callback then raises the handler field of the same name,
 * always passing the stored sender. __IsEmpty reports when no handler is attached.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView_ListenerImplementor")]
	internal sealed class ITextDataScannerViewListenerImplementor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener {

		/// <summary>
		/// Passed as the sender argument to every handler. It is fixed at construction and never
		/// reaches the Java side.
		/// </summary>
		object sender;

		public ITextDataScannerViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance has already made the Java object and the base class took its
			// local reference; this step runs the Java "()V" constructor on that handle, so it
			// must come after the base call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnActivateCameraPermissionHandler;
		public void OnActivateCameraPermission ()
		{
			// Copying the field to a local first means a handler cleared between the null check
			// and the call cannot cause a null invocation.
			EventHandler handler = this.OnActivateCameraPermissionHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public EventHandler OnCancelClickedHandler;
		public void OnCancelClicked ()
		{
			EventHandler handler = this.OnCancelClickedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public EventHandler CameraPermissionDeniedHandler;
		public void CameraPermissionDenied ()
		{
			EventHandler handler = this.CameraPermissionDeniedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public EventHandler CameraPermissionGrantedHandler;
		public void CameraPermissionGranted ()
		{
			EventHandler handler = this.CameraPermissionGrantedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public EventHandler<GenericTextScannedEventArgs> GenericTextScannedHandler;
		/// <summary>
		/// result may be null and is passed unchanged into GenericTextScannedEventArgs.
		/// </summary>
		public void GenericTextScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			EventHandler<GenericTextScannedEventArgs> handler = this.GenericTextScannedHandler;
			if (handler != null)
				handler (this.sender, new GenericTextScannedEventArgs (result));
		}

		public EventHandler OnFlashClickedHandler;
		public void OnFlashClicked ()
		{
			EventHandler handler = this.OnFlashClickedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		internal static bool __IsEmpty (ITextDataScannerViewListenerImplementor value)
		{
			// True only when all six handler fields are null, so a single remaining subscriber
			// makes it false.
			return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.GenericTextScannedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null;
		}
	}
}
