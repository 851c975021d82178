// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.camera.DocumentScannerNavigationEvent (no part holds it):
// the navigation events of the document scanner screen; CloseSnapping closes it. Plain shells.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Camera
{
	[Register ("io/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent", DoNotGenerateAcw = true)]
	public abstract partial class DocumentScannerNavigationEvent : Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent
	{
		protected DocumentScannerNavigationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping", DoNotGenerateAcw = true)]
		public sealed partial class CloseSnapping : DocumentScannerNavigationEvent
		{
			internal CloseSnapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
