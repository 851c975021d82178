// Stand-in for Android.Text.IInputFilter (Android platform): filters what is typed or set into a text view.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/InputFilter", "", "Android.Text.IInputFilterInvoker")]
	public partial interface IInputFilter : IJavaObject
	{
		Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}
}
