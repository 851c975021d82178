// Stand-in for the scanning SDK's io.lorvovo.sap.SdkLicenseInfo (no part holds it): the licence state the SDK reports; it holds no key; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sap
{
	[Register ("io/lorvovo/sap/SdkLicenseInfo", DoNotGenerateAcw = true)]
	public partial class SdkLicenseInfo : Java.Lang.Object
	{
		protected SdkLicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
