// Stand-in for Android.Content.IDialogInterfaceOnShowListener (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnShowListener", "", "Android.Content.IDialogInterfaceOnShowListenerInvoker")]
	public partial interface IDialogInterfaceOnShowListener : IJavaObject
	{
		void OnShow (IDialogInterface dialog);
	}
}
