// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.BlobStoreStrategy (no part holds it): where the SDK keeps its data files; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/BlobStoreStrategy", DoNotGenerateAcw = true)]
	public partial class BlobStoreStrategy : Java.Lang.Object
	{
		protected BlobStoreStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
