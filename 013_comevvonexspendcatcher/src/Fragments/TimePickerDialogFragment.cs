/*
 * Wraps a platform time picker in a fragment that opens at the given time and follows the device's
 * 12/24-hour setting. The chosen time goes to the handler given to the constructor. The dialog
 * closes whenever the fragment pauses.
 */
using Android.App;
using Android.OS;
using Android.Text.Format;
using AndroidX.Fragment.App;
using System;

namespace com.evvonex.spendcatcher.Fragments
{
    public class TimePickerDialogFragment : DialogFragment
    {
        private TimeSpan mTime;

        public TimePickerDialogFragment(TimeSpan time, EventHandler<TimePickerDialog.TimeSetEventArgs> onTimeChangedHandler)
        {
            mTime = time;
            mOnTimeChangedHandler = onTimeChangedHandler;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Only Hours and Minutes are used, so a span of 1.02:30 opens at 02:30.
            return new TimePickerDialog(Activity, mOnTimeChangedHandler, mTime.Hours, mTime.Minutes, DateFormat.Is24HourFormat(Activity));
        }
             
        public override void OnPause()
        {
            this.Dismiss();
            base.OnPause();
        }

        private event EventHandler<TimePickerDialog.TimeSetEventArgs> mOnTimeChangedHandler;
    }
}
