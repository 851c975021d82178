// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.di.HasComponent (no part holds it): marks a screen that holds its DI component; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI
{
	[Register ("io/lorvovo/sdk/ui/di/HasComponent", DoNotGenerateAcw = true)]
	public partial interface IHasComponent : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
