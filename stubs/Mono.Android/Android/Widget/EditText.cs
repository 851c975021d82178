// Stand-in for Android.Widget.EditText (Android platform): an editable text view (the host types into it).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public EditText (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetSelection (int index) { SelectionStart = SelectionEnd = Math.Min (index, Length ()); }
		public void SetSelection (int start, int stop) { SelectionStart = start; SelectionEnd = stop; }
		public void SelectAll () => SetSelection (0, Length ());
	}
}
