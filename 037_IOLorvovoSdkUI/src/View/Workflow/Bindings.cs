/*
 * Turns Java listener callbacks from a workflow camera view into .NET events. Each callback method
 * on the implementor reads one public delegate field and, if it is set, invokes it with the stored
 * sender. The two EventArgs classes carry the parameters of the only two callbacks that take any.
 * __IsEmpty reports whether every delegate field is unset.
 */
namespace IO.Lorvovo.Sdk.UI.View.Workflow {
	public class NewDetectionResultEventArgs : global::System.EventArgs {
		private IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData detectedFrameData;
		/// <summary>
		/// The frame data is stored as passed, with no null check, so DetectedFrameData may return
		/// null.
		/// </summary>
		public NewDetectionResultEventArgs (global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData detectedFrameData)
		{
			this.detectedFrameData = detectedFrameData;
		}
		public global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData DetectedFrameData {
			get { return detectedFrameData; }
		}
	}
	public class PageSnappedEventArgs : global::System.EventArgs {
		private byte[] image;
		private int imageOrientation;
		/// <summary>
		/// Only the array reference is kept, so later changes to the caller's array show through
		/// Image. The orientation is taken as given, with no range check.
		/// </summary>
		public PageSnappedEventArgs (byte[] image, int imageOrientation)
		{
			this.image = image;
			this.imageOrientation = imageOrientation;
		}
		public byte[] Image {
			get { return image; }
		}
		public int ImageOrientation {
			get { return imageOrientation; }
		}
	}
	/// <summary>
	/// The Register attribute ties this class to the named Java type, so Java code can call its
	/// listener methods.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView_ListenerImplementor")]
	internal sealed class IWorkflowCameraViewListenerImplementor
		: global::Java.Lang.Object
		, IWorkflowCameraViewListener
	{
		/// <summary>
		/// Passed as the first argument to every handler, so subscribers see the object given to
		/// the constructor rather than this implementor.
		/// </summary>
		object sender;
		public global::System.EventHandler CameraPermissionDeniedHandler;
		public global::System.EventHandler CameraPermissionGrantedHandler;
		public global::System.EventHandler OnActivateCameraPermissionHandler;
		public global::System.EventHandler OnCameraOpenedHandler;
		public global::System.EventHandler OnCancelClickedHandler;
		public global::System.EventHandler OnErrorDialogClosedHandler;
		public global::System.EventHandler OnFlashClickedHandler;
		public global::System.EventHandler OnLicenseInvalidHandler;
		public global::System.EventHandler<NewDetectionResultEventArgs> OnNewDetectionResultHandler;
		public global::System.EventHandler<PageSnappedEventArgs> PageSnappedHandler;

		public IWorkflowCameraViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView_ListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java construction on the handle created above, so it must run before
			// the instance is used from Java.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void CameraPermissionDenied ()
		{
			// The field is copied to a local first, so a handler removed on another thread between
			// the null check and the call cannot lead to invoking null.
			var handler = CameraPermissionDeniedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void CameraPermissionGranted ()
		{
			var handler = CameraPermissionGrantedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnActivateCameraPermission ()
		{
			var handler = OnActivateCameraPermissionHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnCameraOpened ()
		{
			var handler = OnCameraOpenedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnCancelClicked ()
		{
			var handler = OnCancelClickedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnErrorDialogClosed ()
		{
			var handler = OnErrorDialogClosedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnFlashClicked ()
		{
			var handler = OnFlashClickedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnLicenseInvalid ()
		{
			var handler = OnLicenseInvalidHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnNewDetectionResult (global::IO.Lorvovo.Sdk.UI.View.Workflow.Camera.WorkflowFrameHandler.DetectedFrameData detectedFrameData)
		{
			// A new NewDetectionResultEventArgs is built on each callback and only when a handler
			// is attached.
			var handler = OnNewDetectionResultHandler;
			if (handler != null)
				handler (sender, new NewDetectionResultEventArgs (detectedFrameData));
		}

		public void PageSnapped (byte[] image, int imageOrientation)
		{
			// The image array and orientation are forwarded unchanged inside a new
			// PageSnappedEventArgs.
			var handler = PageSnappedHandler;
			if (handler != null)
				handler (sender, new PageSnappedEventArgs (image, imageOrientation));
		}

		/// <summary>
		/// Returns true only when all ten handler fields are null. The argument is dereferenced, so
		/// it must not be null.
		/// </summary>
		internal static bool __IsEmpty (IWorkflowCameraViewListenerImplementor value)
		{
			return value.CameraPermissionDeniedHandler == null
				&& value.CameraPermissionGrantedHandler == null
				&& value.OnActivateCameraPermissionHandler == null
				&& value.OnCameraOpenedHandler == null
				&& value.OnCancelClickedHandler == null
				&& value.OnErrorDialogClosedHandler == null
				&& value.OnFlashClickedHandler == null
				&& value.OnLicenseInvalidHandler == null
				&& value.OnNewDetectionResultHandler == null
				&& value.PageSnappedHandler == null;
		}
	}
}
