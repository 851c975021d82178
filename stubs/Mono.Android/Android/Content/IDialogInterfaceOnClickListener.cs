// Stand-in for Android.Content.IDialogInterfaceOnClickListener (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}
}
