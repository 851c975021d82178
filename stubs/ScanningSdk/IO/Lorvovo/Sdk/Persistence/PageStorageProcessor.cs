// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.PageStorageProcessor (no part holds it): processes stored pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/PageStorageProcessor", DoNotGenerateAcw = true)]
	public partial class PageStorageProcessor : Java.Lang.Object
	{
		protected PageStorageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
