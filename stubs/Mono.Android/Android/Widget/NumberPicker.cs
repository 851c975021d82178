// Stand-in for Android.Widget.NumberPicker (Android platform): a value within min/max, shown by an EditText child.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/NumberPicker", DoNotGenerateAcw = true)]
	public partial class NumberPicker : LinearLayout
	{
		int value;
		readonly EditText input;

		public NumberPicker (Context context) : this (context, null) { }
		public NumberPicker (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Orientation = Orientation.Vertical;
			input = new EditText (context);
			AddView (input);
		}
		protected NumberPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int MinValue { get; set; }
		public int MaxValue { get; set; }
		public bool WrapSelectorWheel { get; set; }
		public string [] GetDisplayedValues () => displayed;
		string [] displayed;
		public void SetDisplayedValues (string [] values) { displayed = values; Show (); }
		public int Value {
			get => value;
			set {
				var old = this.value;
				// The value is clamped even when WrapSelectorWheel is on; in that case Android
				// wraps it round the range.
				this.value = Math.Max (MinValue, Math.Min (MaxValue, value));
				Show ();
				// Setting Value in code raises ValueChanged here; Android's setValue leaves the
				// change listener uncalled.
				if (old != this.value)
					ValueChanged?.Invoke (this, new ValueChangeEventArgs (this, old, this.value));
			}
		}
		void Show () => input.Text = displayed != null && value - MinValue >= 0 && value - MinValue < displayed.Length ? displayed [value - MinValue] : value.ToString ();
		public void SetTextColor (Color color) => input.SetTextColor (color);
		public event EventHandler<ValueChangeEventArgs> ValueChanged;

		public partial class ValueChangeEventArgs : EventArgs
		{
			public ValueChangeEventArgs (NumberPicker picker, int oldVal, int newVal) { Picker = picker; OldVal = oldVal; NewVal = newVal; }
			public NumberPicker Picker { get; }
			public int OldVal { get; }
			public int NewVal { get; }
		}
	}
}
