// Stand-in for the scanning SDK's io.lorvovo.sdk.mcrecognizer.MedicalCertificateRecognizer (no part holds it): the medical certificate recognizer; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Mcrecognizer
{
	[Register ("io/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer", DoNotGenerateAcw = true)]
	public partial interface IMedicalCertificateRecognizer : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
