// Stand-in for the scanning SDK's io.lorvovo.sap.SapManager (no part holds it): the SDK's licence manager,
// passed to and returned by the binding parts; a plain shell that holds no key and grants nothing.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sap
{
	[Register ("io/lorvovo/sap/SapManager", DoNotGenerateAcw = true)]
	public partial class SapManager : Java.Lang.Object
	{
		protected SapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
