// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.utils.navigator.Navigable (no part holds it): a screen that has a navigator; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
	[Register ("io/lorvovo/sdk/ui/utils/navigator/Navigable", DoNotGenerateAcw = true)]
	public partial interface INavigable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
