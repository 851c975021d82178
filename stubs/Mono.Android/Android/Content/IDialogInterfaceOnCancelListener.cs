// Stand-in for Android.Content.IDialogInterfaceOnCancelListener (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public partial interface IDialogInterfaceOnCancelListener : IJavaObject
	{
		void OnCancel (IDialogInterface dialog);
	}
}
