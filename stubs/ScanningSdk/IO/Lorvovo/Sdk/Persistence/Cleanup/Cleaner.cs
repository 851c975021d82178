// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.cleanup.Cleaner (no part holds it): clears the SDK's stored files; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence.Cleanup
{
	[Register ("io/lorvovo/sdk/persistence/cleanup/Cleaner", DoNotGenerateAcw = true)]
	public partial class Cleaner : Java.Lang.Object
	{
		protected Cleaner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
