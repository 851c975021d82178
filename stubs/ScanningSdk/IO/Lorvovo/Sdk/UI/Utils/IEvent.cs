// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.utils.Event (no part holds it): the marker interface of the
// SDK's navigation events; declares no members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils
{
	[Register ("io/lorvovo/sdk/ui/utils/Event", DoNotGenerateAcw = true)]
	public partial interface IEvent : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
