// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.DraftPageStorage (no part holds it): stores draft pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/DraftPageStorage", DoNotGenerateAcw = true)]
	public partial class DraftPageStorage : Java.Lang.Object
	{
		protected DraftPageStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
