// Stand-in for the scanning SDK's io.lorvovo.sdk.blob.BlobFactory (no part holds it): makes the SDK's data files (blobs); a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Blob
{
	[Register ("io/lorvovo/sdk/blob/BlobFactory", DoNotGenerateAcw = true)]
	public partial class BlobFactory : Java.Lang.Object
	{
		protected BlobFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
