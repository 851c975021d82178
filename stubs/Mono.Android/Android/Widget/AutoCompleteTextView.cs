// Stand-in for Android.Widget.AutoCompleteTextView (Android platform): an edit text with a suggestion adapter.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
	public partial class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView (Context context) : base (context) { }
		public AutoCompleteTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Only stored here; Android filters it and shows suggestions as text is typed.
		/// </summary>
		public IListAdapter Adapter { get; set; }
		public int Threshold { get; set; } = 2;
	}
}
