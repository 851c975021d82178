// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.coroutines.DispatchersProvider (no part holds it): hands out the coroutine dispatchers; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Coroutines
{
	[Register ("io/lorvovo/sdk/ui/coroutines/DispatchersProvider", DoNotGenerateAcw = true)]
	public partial interface IDispatchersProvider : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
