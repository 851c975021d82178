/*
 * Turns each callback from the Java camera view listener into a .NET event raised on the object
 * given to the constructor. The constructor builds the paired Java instance through JNI and then
 * stores that sender. Each callback reads its handler field and invokes it only when it is set.
 * Page snapping wraps the image bytes and orientation in PageSnappedEventArgs, and every other
 * callback passes empty EventArgs. __IsEmpty reports whether any handler is still attached.
 */
namespace IO.Lorvovo.Sdk.UI.View.Camera {
	/// <summary>
	/// The Register attribute ties this class to the named Java type, so calls on the Java side
	/// arrive at the matching methods here.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/camera/ICameraView_ListenerImplementor")]
	internal sealed class ICameraViewListenerImplementor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener {
		/// <summary>
		/// Every handler receives this value as its sender, not the implementor itself.
		/// </summary>
		object sender;

		/// <summary>
		/// These are public delegate fields rather than events, so callers assign or combine them
		/// directly. A null field simply means that callback does nothing.
		/// </summary>
		public global::System.EventHandler CameraPermissionDeniedHandler;
		public global::System.EventHandler CameraPermissionGrantedHandler;
		public global::System.EventHandler OnActivateCameraPermissionHandler;
		public global::System.EventHandler OnAutoSnappingClickedHandler;
		public global::System.EventHandler OnCameraOpenedHandler;
		public global::System.EventHandler OnCancelClickedHandler;
		public global::System.EventHandler OnFlashClickedHandler;
		public global::System.EventHandler OnLicenseInvalidHandler;
		public global::System.EventHandler OnMultiPageClickedHandler;
		public global::System.EventHandler OnSavePagesClickedHandler;
		public global::System.EventHandler<global::IO.Lorvovo.Sdk.UI.View.Camera.PageSnappedEventArgs> PageSnappedHandler;

		public ICameraViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/camera/ICameraView_ListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance in the base call creates the Java object with its no-argument
			// constructor "()V", and TransferLocalRef hands that reference to this wrapper.
			// FinishCreateInstance must then run on the resulting Handle to complete the
			// construction.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (this.Handle, "()V");
			this.sender = sender;
		}



		public void CameraPermissionDenied ()
		{
			// The field is copied to a local first, so the null check and the invocation act on
			// the same delegate even if the field is reassigned in between.
			global::System.EventHandler handler = this.CameraPermissionDeniedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void CameraPermissionGranted ()
		{
			global::System.EventHandler handler = this.CameraPermissionGrantedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnActivateCameraPermission ()
		{
			global::System.EventHandler handler = this.OnActivateCameraPermissionHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnAutoSnappingClicked ()
		{
			global::System.EventHandler handler = this.OnAutoSnappingClickedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnCameraOpened ()
		{
			global::System.EventHandler handler = this.OnCameraOpenedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnCancelClicked ()
		{
			global::System.EventHandler handler = this.OnCancelClickedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnFlashClicked ()
		{
			global::System.EventHandler handler = this.OnFlashClickedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnLicenseInvalid ()
		{
			global::System.EventHandler handler = this.OnLicenseInvalidHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnMultiPageClicked ()
		{
			global::System.EventHandler handler = this.OnMultiPageClickedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		public void OnSavePagesClicked ()
		{
			global::System.EventHandler handler = this.OnSavePagesClickedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs());
		}



		/// <summary>
		/// The image array and orientation are forwarded unchanged; no copy or validation happens
		/// here.
		/// </summary>
		public void PageSnapped (byte[] image, int imageOrientation)
		{
			global::System.EventHandler<global::IO.Lorvovo.Sdk.UI.View.Camera.PageSnappedEventArgs> handler = this.PageSnappedHandler;
			if (handler != null)
				handler (this.sender, new global::IO.Lorvovo.Sdk.UI.View.Camera.PageSnappedEventArgs (image, imageOrientation));
		}

		/// <summary>
		/// The method returns true only when all eleven handler fields are null; setting any single
		/// one, such as PageSnappedHandler, makes it false.
		/// </summary>
		internal static bool __IsEmpty (IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListenerImplementor value)
		{
			return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnAutoSnappingClickedHandler == null && value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null && value.OnLicenseInvalidHandler == null && value.OnMultiPageClickedHandler == null && value.OnSavePagesClickedHandler == null && value.PageSnappedHandler == null;
		}
	}
}
