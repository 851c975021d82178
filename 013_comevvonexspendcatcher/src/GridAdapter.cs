/*
 * Supplies the calendar grid's cells from a list of dates, showing only days in the month of
 * currentDate and hiding the rest. Each cell is dimmed outside the min and max bounds and tinted
 * when it is today. A cell can also get a background: a start, end or in-range bar when both start
 * and end are set, otherwise a circle on the selected date. Every date comparison goes through
 * getDatePart, so dates match by local calendar day regardless of time. Cells are set
 * non-clickable and disabled.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Util;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher
{
    public class GridAdapter : ArrayAdapter
    {
        private static readonly String TAG = typeof(GridAdapter).Name;

        private LayoutInflater mInflater;
        private List<Java.Util.Date> monthlyDates;
        private Calendar currentDate;

        /// <summary>
        /// For the min and max bounds, 0 means no bound. The start and end dates must both be above
        /// 0 for a range to be drawn.
        /// </summary>
        public long mMinDate { get; set; } = 0;
        public long mMaxDate { get; set; } = 0;
        public long mSelectedDate { get; set; } = 0;
        public long mStartDate { get; set; } = 0;
        public long mEndDate { get; set; } = 0;
                    
        public GridAdapter(Context context, List<Java.Util.Date> monthlyDates, Calendar currentDate) : base(context, Resource.Layout.Calendar_Grid_Layout)
        {
            this.monthlyDates = monthlyDates;
            this.currentDate = currentDate;
            mInflater = LayoutInflater.From(context);
        }

        /// <summary>
        /// Returns midnight of the date's day in the default time zone, in milliseconds. For
        /// example, 08:00 and 15:42 on the same day give the same value, which is how days are
        /// compared throughout.
        /// </summary>
        public static long getDatePart(Java.Util.Date date)
        {
            var tempCalendar = Java.Util.Calendar.Instance;
            tempCalendar.Time = date;
            tempCalendar.Set(CalendarField.HourOfDay, 0);
            tempCalendar.Set(CalendarField.Minute, 0);
            tempCalendar.Set(CalendarField.Second, 0);
            tempCalendar.Set(CalendarField.Millisecond, 0);
            return tempCalendar.TimeInMillis;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Java.Util.Date mDate = monthlyDates[position];
            Calendar dateCal = Java.Util.Calendar.Instance;
            dateCal.Time = mDate;
            int day_number = dateCal.Get(CalendarField.Date);
            int month = dateCal.Get(CalendarField.Month) + 1;
            int year = dateCal.Get(CalendarField.Year);
            // Calendar months are 0-based, so 1 is added to both months before they are compared.
            int currentMonth = currentDate.Get(CalendarField.Month) + 1;
            int currentYear = currentDate.Get(CalendarField.Year);
            int currentDay = currentDate.Get(CalendarField.Date);

            var cellView = convertView;
            // Add day number to the cell view
            if(cellView == null)
                cellView = mInflater.Inflate(Resource.Layout.Calendar_Grid_Layout, parent, false);
            // Text colour, cell background colour, visibility and alpha are assigned on every
            // call. A recycled cell therefore does not keep the previous day's values for these.
            var dateView = cellView.FindViewById<TextView>(Resource.Id.calendar_date_id);
            dateView.Text = Convert.ToString(day_number);
            dateView.SetTextColor(Color.Black);
            cellView.SetBackgroundColor(Color.White);

            if(month == currentMonth && year == currentYear)
                cellView.Visibility = ViewStates.Visible;
            else
                cellView.Visibility = ViewStates.Gone;

            // A day before the min bound's day or after the max bound's day is drawn at 30%
            // opacity.
            if ((mMinDate > 0 && getDatePart(mDate) < getDatePart(new Java.Util.Date(mMinDate))) || (mMaxDate > 0 && getDatePart(mDate) > getDatePart(new Java.Util.Date(mMaxDate))))
                cellView.Alpha = (float)0.3;
            else
                cellView.Alpha = 1;

            // Today's number gets the primary colour unless the day is dimmed; the alpha just set
            // serves as the dimmed flag. A highlight below may still override the colour.
            if (cellView.Alpha != (float)0.3 && getDatePart(mDate) == getDatePart(new Java.Util.Date()))
                dateView.SetTextColor(StyleHelper.Instance.Colors.Primary);

            if (mStartDate > 0 && mEndDate > 0)
            {
                if (getDatePart(mDate) == getDatePart(new Java.Util.Date(mStartDate)))
                {
                    dateView.SetTextColor(Color.White);
                    cellView.Background = new ColorRectDrawable(StyleHelper.Instance.Colors.Primary, DaySelection.Start);
                }
                else if (getDatePart(mDate) == getDatePart(new Java.Util.Date(mEndDate)))
                {
                    dateView.SetTextColor(Color.White);
                    cellView.Background = new ColorRectDrawable(StyleHelper.Instance.Colors.Primary, DaySelection.End);
                }
                else if (getDatePart(mDate) > getDatePart(new Java.Util.Date(mStartDate)) && getDatePart(mDate) < getDatePart(new Java.Util.Date(mEndDate)))
                {
                    // Only days strictly between start and end get a full-width translucent bar.
                    // The start and end days get a circle with a half bar toward the range, drawn
                    // by ColorRectDrawable.
                    dateView.SetTextColor(Color.Black);
                    cellView.Background = new ColorRectDrawable(StyleHelper.Instance.Colors.Primary.ColorWithAlpha(60), DaySelection.InRange);
                }
            }
            else if (getDatePart(new Java.Util.Date(mSelectedDate)) == getDatePart(mDate))
            {
                // This is the single-selection case, used when the start or end is 0: a filled
                // circle behind white text.
                dateView.SetTextColor(Color.White);
                cellView.Background = new ColorCircleDrawable(StyleHelper.Instance.Colors.Primary);
                dateView.SetBackgroundColor(Color.Transparent);
            }

            cellView.Clickable = dateView.Clickable = false;
            cellView.Enabled = dateView.Enabled = false;

            return cellView;
        }

        /// <summary>
        /// The count comes from the date list, because the base ArrayAdapter was given no items.
        /// </summary>
        public override int Count
        {
            get { return monthlyDates.Count; }
        }

        public override int GetPosition(Java.Lang.Object item)
        {
            // An item that is not a Date becomes null here, and the lookup returns -1.
            return monthlyDates.IndexOf(item as Java.Util.Date);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return monthlyDates[position];
        }
    }
}
