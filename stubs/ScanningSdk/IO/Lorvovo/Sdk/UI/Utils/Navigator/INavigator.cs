// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.utils.navigator.Navigator (no part holds it): moves between the SDK's screens; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
	[Register ("io/lorvovo/sdk/ui/utils/navigator/Navigator", DoNotGenerateAcw = true)]
	public partial interface INavigator : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
