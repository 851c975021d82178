/*
 * Adapts C# event handlers to the Java listener interface of the camera view. The constructor
 * creates an instance of a Java class under the mono/ package that stands for this object on the
 * Java side. When Java calls one of the seven listener methods, the matching method here raises
 * the corresponding handler field, passing the sender given at construction. Handlers are plain
 * public fields, and __IsEmpty reports when none is attached.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']"
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/mrz/IMRZCameraView_ListenerImplementor")]
	internal sealed class IMRZCameraViewListenerImplementor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener {

		/// <summary>
		/// Passed as the sender of every raised event; it is set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Initializes a new instance of the <see cref="IMRZCameraViewListenerImplementor"/> class.
		/// </summary>
		/// <remarks>
		/// Initializes a new instance of the <see cref="IMRZCameraViewListenerImplementor"/> class.
		/// </remarks>
		public IMRZCameraViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/mrz/IMRZCameraView_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java construction begun in the base initializer, using the no-argument
			// signature. The base has already taken over the local reference returned by
			// StartCreateInstance.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void CameraPermissionDenied ()
		{
			// Copying the field to a local first means a handler cleared between the null check
			// and the call cannot cause a NullReferenceException. With no handler attached the
			// callback does nothing.
			var __h = CameraPermissionDeniedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler CameraPermissionDeniedHandler;

		public void CameraPermissionGranted ()
		{
			var __h = CameraPermissionGrantedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler CameraPermissionGrantedHandler;

		/// <summary>
		/// The Java FrameHandlerResult is wrapped in MrzCodeScannedEventArgs so that handlers
		/// receive it through the EventHandler&lt;T&gt; shape.
		/// </summary>
		public void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			var __h = MrzCodeScannedHandler;
			if (__h != null)
				__h (sender, new MrzCodeScannedEventArgs (result));
		}

		public EventHandler<MrzCodeScannedEventArgs> MrzCodeScannedHandler;

		public void OnActivateCameraPermission ()
		{
			var __h = OnActivateCameraPermissionHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnActivateCameraPermissionHandler;

		public void OnCameraOpened ()
		{
			var __h = OnCameraOpenedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnCameraOpenedHandler;

		public void OnCancelClicked ()
		{
			var __h = OnCancelClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnCancelClickedHandler;

		public void OnFlashClicked ()
		{
			var __h = OnFlashClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnFlashClickedHandler;

		/// <summary>
		/// True only when all seven handler fields are null, which lets a caller tell whether the
		/// listener still has any subscriber.
		/// </summary>
		internal static bool __IsEmpty (IMRZCameraViewListenerImplementor value)
		{
			return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.MrzCodeScannedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null;
		}
	}
}
