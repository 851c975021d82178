// Stand-in for Android.Widget.EditText (Android platform): an editable text view (the host types into it, kept to what its input type takes).
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Text;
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

		/// <summary>What the keyboard of the input type lets through of typed text: a number field takes digits (a leading
		/// minus when signed, one point when decimal), as DigitsKeyListener; other types take anything.</summary>
		internal string Typeable (string typed)
		{
			if ((InputType & InputTypes.MaskClass) != InputTypes.ClassNumber)
				return typed;
			var kept = new StringBuilder ();
			foreach (char c in typed)
				if (c >= '0' && c <= '9' || c == '-' && kept.Length == 0 && InputType.HasFlag (InputTypes.NumberFlagSigned)
					|| c == '.' && !kept.ToString ().Contains ('.') && InputType.HasFlag (InputTypes.NumberFlagDecimal))
					kept.Append (c);
			return kept.ToString ();
		}
	}
}
