// Stand-in for Android.Text.IEditable (Android platform): editable spanned text.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : ISpannable
	{
		IEditable Append (Java.Lang.ICharSequence text);
		IEditable Replace (int st, int en, Java.Lang.ICharSequence text);
		IEditable Insert (int where, Java.Lang.ICharSequence text);
		IEditable Delete (int st, int en);
		void Clear ();
	}
}
