/*
 * Adds two DateTime extensions. One turns a date into Unix milliseconds for its local midnight.
 * The other checks a date against the optional "Min-Range" and "Max-Range" bounds in a field's
 * extraInfo and shows an error dialog when it falls outside them.
 */
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using System;
using System.Text;

namespace com.evvonex.spendcatcher.Helpers
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Convert the date part to unix time in milliseconds
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static long ToTicks(this DateTime dateTime)
        {
            // The sentinel values are replaced by the current time, so an unset date maps to
            // today.
            if (dateTime == DateTime.MinValue || dateTime == DateTime.MaxValue)
            {
                dateTime = DateTime.Now;
            }
            // Drops the time of day and round-trips through "MM/dd/yyyy"; the quoted slashes keep
            // them literal under any culture. Java parses in the device's default time zone, so
            // 14:30 on any day becomes the epoch milliseconds of that day's local midnight.
            return new Java.Text.SimpleDateFormat("MM/dd/yyyy").Parse(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).ToString("MM'/'dd'/'yyyy")).Time;
        }

        /// <summary>
        /// Validates the date time.
        /// </summary>
        /// <returns><c>true</c> if the date time is within the allowed range; otherwise, <c>false</c>.</returns>
        /// <param name="dateTimeTo">Date to.</param>
        /// <param name="dateField">Date field.</param>
        /// <param name="activity">Activity showing the error dialog.</param>
        public static bool TryValidatingDateTime(this DateTime dateTimeTo, Field dateField, FragmentActivity activity)
        {
            // Each failed bound adds its own line, so a value can report both the min and the max
            // message.
            StringBuilder errorMessage = new StringBuilder();
            if (dateField.extraInfo.ContainsKey("Min-Range"))
            {
                // Bounds are inclusive: only a strict < or > fails. The stored extraInfo values
                // must be DateTime, or the cast throws.
                if (dateTimeTo < (DateTime)dateField.extraInfo["Min-Range"])
                {
                    errorMessage.AppendLine("The date and time can't be selected before " + ((DateTime)dateField.extraInfo["Min-Range"]).ToShortDateString() + " " + ((DateTime)dateField.extraInfo["Min-Range"]).ToString(DeviceUtility.Instance.TimeFormatter));
                }
            }
            if (dateField.extraInfo.ContainsKey("Max-Range"))
            {
                if (dateTimeTo > (DateTime)dateField.extraInfo["Max-Range"])
                {
                    errorMessage.AppendLine("The time can't be selected after " + ((DateTime)dateField.extraInfo["Max-Range"]).ToShortDateString() + " " + ((DateTime)dateField.extraInfo["Max-Range"]).ToString(DeviceUtility.Instance.TimeFormatter));
                }
            }
            if (errorMessage.Length > 0)
            {
                // Shows all collected messages in a single error dialog before returning false.
                activity.ShowErrorDialog(new ValidationException(errorMessage.ToString()), null, BaseDialogFragment.DialogTypeEnum.ErrorDialog, null);
                return false;
            }
            return true;
        }
    }
}
