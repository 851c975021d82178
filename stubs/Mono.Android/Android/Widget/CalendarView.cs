// Stand-in for Android.Widget.CalendarView (Android platform): holds a date within min/max; SetDate from the host
// (as a tap on a day) raises DateChange.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/CalendarView", DoNotGenerateAcw = true)]
	public partial class CalendarView : FrameLayout
	{
		long date = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public CalendarView (Context context) : base (context) { }
		public CalendarView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CalendarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long Date { get => date; set => date = value; }
		public long MinDate { get; set; } = long.MinValue;
		public long MaxDate { get; set; } = long.MaxValue;
		public int FirstDayOfWeek { get; set; } = 1;
		/// <summary>
		/// The animate and center arguments are ignored here; on Android the calendar may animate
		/// and scroll to show the new date.
		/// </summary>
		public void SetDate (long date, bool animate, bool center) => this.date = date;

		public event EventHandler<DateChangeEventArgs> DateChange;

		/// <summary>What tapping a day does.</summary>
		public void SelectDay (int year, int month, int dayOfMonth)
		{
			var millis = new DateTimeOffset (new DateTime (year, month + 1, dayOfMonth)).ToUnixTimeMilliseconds ();
			if (millis < MinDate || millis > MaxDate)
				return;
			date = millis;
			DateChange?.Invoke (this, new DateChangeEventArgs (this, year, month, dayOfMonth));
		}

		public partial class DateChangeEventArgs : EventArgs
		{
			public DateChangeEventArgs (CalendarView view, int year, int month, int dayOfMonth) { View = view; Year = year; Month = month; DayOfMonth = dayOfMonth; }
			public CalendarView View { get; }
			public int Year { get; }
			public int Month { get; }
			public int DayOfMonth { get; }
		}
	}
}
