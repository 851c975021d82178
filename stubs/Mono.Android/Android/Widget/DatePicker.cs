// Stand-in for Android.Widget.DatePicker (Android platform): holds a date within min/max; UpdateDate raises DateChanged.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public partial class DatePicker : FrameLayout
	{
		IOnDateChangedListener listener;

		public DatePicker (Context context) : base (context) { }
		public DatePicker (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Year { get; private set; } = DateTime.Now.Year;
		public int Month { get; private set; } = DateTime.Now.Month - 1;
		public int DayOfMonth { get; private set; } = DateTime.Now.Day;
		public long MinDate { get; set; } = long.MinValue;
		public long MaxDate { get; set; } = long.MaxValue;
		public int FirstDayOfWeek { get; set; } = 1;

		public void Init (int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
		{
			Year = year; Month = monthOfYear; DayOfMonth = dayOfMonth;
			listener = onDateChangedListener;
		}

		public void SetOnDateChangedListener (IOnDateChangedListener l) => listener = l;

		public void UpdateDate (int year, int month, int dayOfMonth)
		{
			var millis = new DateTimeOffset (new DateTime (year, month + 1, dayOfMonth)).ToUnixTimeMilliseconds ();
			// This fires even for an unchanged date, which Android skips. An out-of-range date is
			// dropped here, whereas Android clamps it.
			if (millis < MinDate || millis > MaxDate + 86400000L)
				return;
			Year = year; Month = month; DayOfMonth = dayOfMonth;
			listener?.OnDateChanged (this, year, month, dayOfMonth);
			DateChanged?.Invoke (this, new DateChangedEventArgs (this, year, month, dayOfMonth));
		}

		public event EventHandler<DateChangedEventArgs> DateChanged;

		[Register ("android/widget/DatePicker$OnDateChangedListener", "", "Android.Widget.DatePicker/IOnDateChangedListenerInvoker")]
		public partial interface IOnDateChangedListener : IJavaObject
		{
			void OnDateChanged (DatePicker view, int year, int monthOfYear, int dayOfMonth);
		}

		public partial class DateChangedEventArgs : EventArgs
		{
			public DateChangedEventArgs (DatePicker view, int year, int monthOfYear, int dayOfMonth) { View = view; Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
			public DatePicker View { get; }
			public int Year { get; }
			public int MonthOfYear { get; }
			public int DayOfMonth { get; }
		}
	}
}
