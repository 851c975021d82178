// Stand-in for the scanning SDK's io.lorvovo.sdk.docprocessing.compose.ComposerConfig (no part holds it): the
// settings handed to a document composer; declares no members of its own.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose
{
	[Register ("io/lorvovo/sdk/docprocessing/compose/ComposerConfig", "", "IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerConfigInvoker")]
	public partial interface IComposerConfig : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
