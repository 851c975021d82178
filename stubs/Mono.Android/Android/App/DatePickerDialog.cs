// Stand-in for Android.App.DatePickerDialog (Android platform): a dialog holding a DatePicker; OK reports its date.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
	[Register ("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
	public partial class DatePickerDialog : AlertDialog
	{
		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
			: base (context, new AndroidStandIn.AlertDialogContent ())
		{
			DatePicker = new DatePicker (context);
			DatePicker.Init (year, monthOfYear, dayOfMonth, null);
			SetView (DatePicker);
			SetButton (DialogButtonType.Positive, "OK", (s, e) => {
				callBack?.Invoke (this, new DateSetEventArgs (DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
				listener?.OnDateSet (DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
			});
			SetButton (DialogButtonType.Negative, "Cancel", null);
		}

		public DatePickerDialog (Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this (context, (EventHandler<DateSetEventArgs>) null, year, month, dayOfMonth)
		{
			this.listener = listener;
		}

		IOnDateSetListener listener;
		public DatePicker DatePicker { get; }
		public void UpdateDate (int year, int month, int dayOfMonth) => DatePicker.UpdateDate (year, month, dayOfMonth);

		[Register ("android/app/DatePickerDialog$OnDateSetListener", "", "Android.App.DatePickerDialog/IOnDateSetListenerInvoker")]
		public partial interface IOnDateSetListener : IJavaObject
		{
			void OnDateSet (DatePicker view, int year, int month, int dayOfMonth);
		}

		public partial class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs (int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
			public int Year { get; }
			public int MonthOfYear { get; }
			public int DayOfMonth { get; }
			public DateTime Date => new DateTime (Year, MonthOfYear + 1, DayOfMonth);
		}
	}
}
