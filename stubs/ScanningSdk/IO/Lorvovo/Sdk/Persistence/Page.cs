// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.Page (no part holds it): a scanned page; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/Page", DoNotGenerateAcw = true)]
	public partial class Page : Java.Lang.Object
	{
		protected Page (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
