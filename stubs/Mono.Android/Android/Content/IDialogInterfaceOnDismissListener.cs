// Stand-in for Android.Content.IDialogInterfaceOnDismissListener (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public partial interface IDialogInterfaceOnDismissListener : IJavaObject
	{
		void OnDismiss (IDialogInterface dialog);
	}
}
