// Stand-in for the scanning SDK's io.lorvovo.sdk.licenseplate.LicensePlateScanner (no part holds it): the licence plate scanner; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Licenseplate
{
	[Register ("io/lorvovo/sdk/licenseplate/LicensePlateScanner", DoNotGenerateAcw = true)]
	public partial interface ILicensePlateScanner : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
