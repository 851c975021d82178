// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.DocumentStoreStrategy (no part holds it): where the SDK keeps documents; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/DocumentStoreStrategy", DoNotGenerateAcw = true)]
	public partial class DocumentStoreStrategy : Java.Lang.Object
	{
		protected DocumentStoreStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
