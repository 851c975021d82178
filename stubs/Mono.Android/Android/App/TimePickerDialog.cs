// Stand-in for Android.App.TimePickerDialog (Android platform): a dialog whose OK button reports the time held
// (the host can change it with UpdateTime before tapping OK).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
	public partial class TimePickerDialog : AlertDialog
	{
		int hour, minute;

		public TimePickerDialog (Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView)
			: base (context, new AndroidStandIn.AlertDialogContent ())
		{
			hour = hourOfDay;
			this.minute = minute;
			SetButton (DialogButtonType.Positive, "OK", (s, e) => callBack?.Invoke (this, new TimeSetEventArgs (hour, this.minute)));
			SetButton (DialogButtonType.Negative, "Cancel", null);
		}

		public void UpdateTime (int hourOfDay, int minuteOfHour) { hour = hourOfDay; minute = minuteOfHour; }

		public partial class TimeSetEventArgs : EventArgs
		{
			public TimeSetEventArgs (int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
			public int HourOfDay { get; }
			public int Minute { get; }
		}
	}
}
