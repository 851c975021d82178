// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.LorvovoActivityResult (no part holds it): the result a ready-to-use scanner screen returns; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI
{
	[Register ("io/lorvovo/sdk/ui/LorvovoActivityResult", DoNotGenerateAcw = true)]
	public partial interface ILorvovoActivityResult : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
