// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.PageStorageSettings (no part holds it): the page storage settings; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/PageStorageSettings", DoNotGenerateAcw = true)]
	public partial class PageStorageSettings : Java.Lang.Object
	{
		protected PageStorageSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
