// Stand-in for the scanning SDK's io.lorvovo.sdk.genericdocument.GenericDocumentRecognizer (no part holds it): the generic document recognizer; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Genericdocument
{
	[Register ("io/lorvovo/sdk/genericdocument/GenericDocumentRecognizer", DoNotGenerateAcw = true)]
	public partial interface IGenericDocumentRecognizer : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
