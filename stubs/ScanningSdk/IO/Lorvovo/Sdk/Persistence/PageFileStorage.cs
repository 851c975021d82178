// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.PageFileStorage (no part holds it): the file storage of pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/PageFileStorage", DoNotGenerateAcw = true)]
	public partial class PageFileStorage : Java.Lang.Object
	{
		protected PageFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
