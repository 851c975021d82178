// Stand-in for the scanning SDK's io.lorvovo.sdk.process.ImageProcessor (no part holds it): applies image operations; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageProcessor", DoNotGenerateAcw = true)]
	public partial class ImageProcessor : Java.Lang.Object
	{
		protected ImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Members the app calls (ScanbotSDK.ImageProcessor()). The SDK's licence is never valid, so nothing is processed.
		internal ImageProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		/// <summary>Null: the licence is not valid.</summary>
		public global::Android.Graphics.Bitmap ProcessBitmap (global::Android.Graphics.Bitmap bitmap, Operation operation, bool recycleSource) => null;

		[Register ("io/lorvovo/sdk/process/ImageProcessor$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
