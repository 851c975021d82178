/*
 * Renders a date field as a list of cells: calendar cells choose the day and time cells choose
 * hour and minute, and each writes the combined value back into its DataField. The adapter holds
 * the source list and a fragment manager; the custom calendar and the time-picker dialog both take
 * that fragment manager. On API 23 and later, TYPE_CALENDAR uses the platform CalendarView and
 * TYPE_CUSTOM_CALENDAR a CustomCalendarView built in code; on older devices either type uses a
 * DatePicker. When a day is picked, hour, minute and second come from item 1 if the list has more
 * than one item, and the time dialog takes its date from item 0. The code therefore relies on the
 * calendar cell sitting at index 0 and the time cell at index 1.
 */
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using Galrolia.Core.Business;
using Plugin.Connectivity;
using Galrolia.Core.Web.Responses;
using com.evvonex.spendcatcher.Helpers;
using System;
using Galrolia.Core.Web.Requests;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using AndroidX.Fragment.App;
using static com.evvonex.spendcatcher.Fragments.DateFieldFragment;
using Galrolia.Core.Utils;
using Galrolia.Core.Utils.Settings;

namespace com.evvonex.spendcatcher.Adapters
{
    class DateFieldAdapter : BaseAdapter<DateTimeModel>, IChildFragmentManager
    {
        public FragmentManager FragmentManager { get; set; }
        private readonly Activity mActivity;
        /// <summary>
        /// May be null; the indexer then returns null and Count returns 0, so the list is empty.
        /// </summary>
        List<DateTimeModel> sourceList;
        public DateFieldAdapter(FragmentManager fragmentManager, Activity activity, List<DateTimeModel> sourceList)
        {
            this.FragmentManager = fragmentManager;
            this.mActivity = activity;
            this.sourceList = sourceList;
        }


        public override DateTimeModel this[int position]
        {
            get
            {
                if (sourceList != null)
                {
                    return sourceList[position];
                }
                return null;
            }
        }

        public override int Count
        {
            get
            {
                if (sourceList != null)
                {
                    return sourceList.Count;
                }
                return 0;
            }
        }

        public AndroidX.Fragment.App.FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder<DateTimeModel> viewholder = null;
            DateTimeModel entity = this[position];
            // Only the calendar and time cell types are handled; each has its own layout and
            // holder.
            switch (entity.celltype)
            {
                case DateCellType.TYPE_CALENDAR:
                case DateCellType.TYPE_CUSTOM_CALENDAR:
                    // The Tag type is checked because the list mixes two layouts, and a recycled
                    // time row must not be bound as a calendar row or the reverse.
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is CalendarViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.date_field_calendar, parent, false);
                        viewholder = new CalendarViewHolder(this, convertView);
                        convertView.Tag = viewholder;
                    }
                    else
                    {
                        viewholder = convertView.Tag as CalendarViewHolder;
                    }

                    viewholder.BindView(entity);
                    break;

                case DateCellType.TYPE_TIME:
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is TimeViewHolder))
                    {
                        // The time layout is inflated here, and TimeViewHolder attaches its click
                        // handler in its constructor, so each inflated row gets exactly one
                        // handler.
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.date_field_time, parent, false);
                        viewholder = new TimeViewHolder(this, convertView);

                        convertView.Tag = viewholder;
                    }
                    else
                    {
                        viewholder = convertView.Tag as TimeViewHolder;
                    }

                    viewholder.BindView(entity);
                    break;
            }
            return convertView;
        }


        #region ViewHolder
        /// <summary>
        /// Wraps one calendar row and holds three pickers, of which BindView makes one visible
        /// according to API level and cell type.
        /// </summary>
        class CalendarViewHolder : ViewHolder<DateTimeModel>, DatePicker.IOnDateChangedListener
        {
            private CalendarView calendarView;
            private LinearLayout layout;
            private DatePicker datePicker;
            private LinearLayout layoutCalendar;

            private DateTimeModel mDateTimeModel;


            /// <summary>
            /// The field's current value, taken on each bind; mMinDate and mMaxDate are the
            /// optional bounds read from the field's extraInfo.
            /// </summary>
            private DateTime mDate;

            private DateTime? mMinDate;
            private DateTime? mMaxDate;

            /// <summary>
            /// When true, the next CalendarView date change resets the calendar to the field's
            /// current value instead of storing the new date, and then clears the flag.
            /// </summary>
            public bool mSetDate;

            /// <summary>
            /// Stroke colour for the rectangle layer of the calendar background.
            /// </summary>
            private static readonly string CALENDAR_BORDER_COLOR = "#DFE4EF";
            DateFieldAdapter adapter;

            public CalendarViewHolder(DateFieldAdapter adapter, View convertView)
            {
                this.adapter = adapter;

                calendarView = convertView.FindViewById<CalendarView>(Resource.Id.calendarView);
                layout = convertView.FindViewById<LinearLayout>(Resource.Id.calendarNormalLayout);
                datePicker = convertView.FindViewById<DatePicker>(Resource.Id.datePicker);
                layoutCalendar = convertView.FindViewById<LinearLayout>(Resource.Id.layoutCalendar);
                // All three pickers start hidden so that only the one BindView chooses is ever
                // visible.
                calendarView.Visibility = datePicker.Visibility = layoutCalendar.Visibility = ViewStates.Gone;

            }

            public override void BindView(DateTimeModel entity)
            {
                mDateTimeModel = entity;
                // The row background must be a LayerDrawable containing a GradientDrawable with
                // the rectangleLayer id, as these casts require; it is recoloured on each bind
                // with a white fill and a 1-pixel border.
                LayerDrawable layerDrawable = (LayerDrawable)layout.Background;
                GradientDrawable shape = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.rectangleLayer);
                shape.SetColor(Color.White);
                shape.SetStroke(1, Color.ParseColor(CALENDAR_BORDER_COLOR));

                mDate = entity.DataField.GetValue<DateTime>();
                // The Min-Range and Max-Range entries are cast straight to DateTime; an absent key
                // leaves that side of the range open.
                this.mMinDate = entity.DataField.extraInfo.ContainsKey("Min-Range") ? (DateTime?)(entity.DataField.extraInfo["Min-Range"]) : null;
                this.mMaxDate = entity.DataField.extraInfo.ContainsKey("Max-Range") ? (DateTime?)(entity.DataField.extraInfo["Max-Range"]) : null;

                // API level 23 is Android 6.0; below it, both calendar cell types fall back to the
                // DatePicker.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    if (mDateTimeModel.celltype == DateCellType.TYPE_CALENDAR)
                    {
                        calendarView.Visibility = ViewStates.Visible;
                        if (mMinDate != null)
                            calendarView.MinDate = ((DateTime)mMinDate).ToTicks();
                        if (mMaxDate != null)
                            calendarView.MaxDate = ((DateTime)mMaxDate).ToTicks();

                        // The bounds are set before the current date, so the date is applied
                        // within the range already in place.
                        calendarView.Date = mDate.ToTicks();

                        calendarView.Animate();
                        // Day taps on the platform calendar are written back through
                        // CalendarView_DateChange.
                        calendarView.DateChange += CalendarView_DateChange;
                    }
                    else if (mDateTimeModel.celltype == DateCellType.TYPE_CUSTOM_CALENDAR)
                    {

                        setCalendarView();
                    }

                }
                else
                {
                    datePicker.Visibility = ViewStates.Visible;

                    if (mMinDate != null)
                        datePicker.MinDate = ((DateTime)mMinDate).ToTicks();
                    if (mMaxDate != null)
                        datePicker.MaxDate = ((DateTime)mMaxDate).ToTicks();

                    // DatePicker months are zero-based, so the DateTime month is reduced by one:
                    // month 3 is passed as 2. This holder is the listener, so changes arrive in
                    // OnDateChanged.
                    datePicker.Init(mDate.Year, mDate.Month - 1, mDate.Day, this);
                }
            }

            /// <summary>
            /// Rebuilds the custom calendar on each call. It empties layoutCalendar, adds a fresh
            /// CustomCalendarView that fills it, applies the range bounds and the current date, and
            /// wires day taps back into the field.
            /// </summary>
            public void setCalendarView()
            {
                layoutCalendar.Visibility = ViewStates.Visible;
                layoutCalendar.RemoveAllViews();
                layoutCalendar.Orientation = Orientation.Vertical;
                CustomCalendarView customCalendarView = new CustomCalendarView(adapter.FragmentManager, adapter.mActivity);
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                customCalendarView.LayoutParameters = layoutParams;
                this.layoutCalendar.AddView(customCalendarView);

                if (mMinDate != null)
                    customCalendarView.MinDate = ((DateTime)mMinDate).ToTicks();
                if (mMaxDate != null)
                    customCalendarView.MaxDate = ((DateTime)mMaxDate).ToTicks();

                // End-date fields, meaning AllowanceCreationDateTo or the to-date of a new
                // segment, show a range that starts at the Min-Range date, so these fields need
                // Min-Range in extraInfo. EndDate is set only when it differs from the start; if
                // both land on the same value, only the start is marked.
                if (mDateTimeModel.DataField is AllowanceCreationDateTo || IsNewSegmentToDate)
                {
                    var _startDateTicks = ((DateTime)mMinDate).ToTicks();
                    customCalendarView.StartDate = _startDateTicks;
                    var _endDateTicks = mDateTimeModel.DataField.GetValue<DateTime>().ToTicks();
                    if (_startDateTicks != _endDateTicks)
                    {
                        customCalendarView.EndDate = _endDateTicks;
                    }
                }

                customCalendarView.mDate = mDate.ToTicks();

                // A tap that ends a swipe only clears the swipe flag, so changing month by swiping
                // does not also select a day.
                customCalendarView.calendarGridView.ItemClick += (sender, e) =>
                {
                    if (customCalendarView.IsSwipeDetected)
                    {
                        customCalendarView.IsSwipeDetected = false;
                    }
                    else
                    {
                        ExpandableHeightGridView gridView = (ExpandableHeightGridView)sender;
                        // A fresh view is built for the tapped position to test whether that day
                        // can be picked. A null view is accepted; otherwise the cell must be
                        // visible and its alpha must not be 0.3.
                        var v = gridView.Adapter.GetView(e.Position, null, null);

                        if (v == null || (v.Alpha != 0.3f && v.Visibility == ViewStates.Visible))
                        {
                            Java.Util.Calendar todaysCalendar = Java.Util.Calendar.Instance;
                            todaysCalendar.Time = new Java.Util.Date();

                            Java.Util.Calendar selectedCalendar = Java.Util.Calendar.Instance;
                            // Each grid item is a Java Date, which is loaded into a Calendar so
                            // its fields can be read.
                            selectedCalendar.Time = (Java.Util.Date)gridView.Adapter.GetItem(e.Position);

                            // End-date fields move the end of the range and other fields move the
                            // single selected date; in both cases the field is then updated
                            // through CustomeCalendarView_DateChange.
                            if (mDateTimeModel.DataField is AllowanceCreationDateTo || IsNewSegmentToDate)
                            {
                                customCalendarView.EndDate = selectedCalendar.TimeInMillis;
                            }
                            else
                            {
                                customCalendarView.SelectedDate = selectedCalendar.TimeInMillis;
                            }
                            CustomeCalendarView_DateChange(customCalendarView, selectedCalendar);
                        }
                    }
                };
            }

            /// <summary>
            /// True only when the field is an AFDateTo whose Segment exists and is new; such fields
            /// get the same range display as AllowanceCreationDateTo.
            /// </summary>
            public bool IsNewSegmentToDate
            {
                get
                {
                    return mDateTimeModel.DataField is AFDateTo && ((AFDateTo)mDateTimeModel.DataField).Segment != null && ((AFDateTo)mDateTimeModel.DataField).Segment.IsNew;
                }
            }

            /// <summary>
            /// DatePicker callback. The month arrives zero-based, so monthOfYear 4 becomes month 5.
            /// The time of day comes from item 1 when the list has more than one item, otherwise
            /// from this field's own value. For example, if item 1 holds 14:30:00, the picked day
            /// is stored at 14:30:00.
            /// </summary>
            public void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                DateTime newDateValue = DateTime.Now;
                if (adapter.Count > 1)
                {
                    newDateValue = new DateTime(year, monthOfYear + 1, dayOfMonth, adapter[1].DataField.GetValue<DateTime>().Hour, adapter[1].DataField.GetValue<DateTime>().Minute, adapter[1].DataField.GetValue<DateTime>().Second);
                }
                else
                {
                    newDateValue = new DateTime(year, monthOfYear + 1, dayOfMonth, mDateTimeModel.DataField.GetValue<DateTime>().Hour, mDateTimeModel.DataField.GetValue<DateTime>().Minute, mDateTimeModel.DataField.GetValue<DateTime>().Second);
                }
                // The field is written only on a real change, so re-selecting the same day leaves
                // Value untouched.
                if (newDateValue != mDateTimeModel.DataField.GetValue<DateTime>())
                {
                    mDateTimeModel.DataField.Value = newDateValue;
                }
            }

            private void DatePicker_DateChanged(object sender, DatePicker.DateChangedEventArgs e)
            {
                DateTime newDateValue = DateTime.Now;
                if (adapter.Count > 1)
                {
                    newDateValue = new DateTime(e.Year, e.MonthOfYear + 1, e.DayOfMonth, adapter[1].DataField.GetValue<DateTime>().Hour, adapter[1].DataField.GetValue<DateTime>().Minute, adapter[1].DataField.GetValue<DateTime>().Second);
                }
                else
                {
                    newDateValue = new DateTime(e.Year, e.MonthOfYear + 1, e.DayOfMonth, mDateTimeModel.DataField.GetValue<DateTime>().Hour, mDateTimeModel.DataField.GetValue<DateTime>().Minute, mDateTimeModel.DataField.GetValue<DateTime>().Second);
                }
                if (newDateValue != mDateTimeModel.DataField.GetValue<DateTime>())
                {
                    mDateTimeModel.DataField.Value = newDateValue;
                }
            }

            /// <summary>
            /// Platform CalendarView callback; its month is zero-based like the DatePicker's, and
            /// the time of day is taken in the same way as in OnDateChanged.
            /// </summary>
            private void CalendarView_DateChange(object sender, CalendarView.DateChangeEventArgs e)
            {
                if (mSetDate)
                {
                    try
                    {
                        calendarView.SetDate(mDateTimeModel.DataField.GetValue<DateTime>().ToTicks(), true, true);
                        // Clearing the flag here means only the first change after it is set is
                        // treated as a reset.
                        mSetDate = false;//No need to add new calendar
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                else
                {
                    DateTime newDateValue = DateTime.Now;
                    if (adapter.Count > 1)
                    {
                        newDateValue = new DateTime(e.Year, e.Month + 1, e.DayOfMonth, adapter[1].DataField.GetValue<DateTime>().Hour, adapter[1].DataField.GetValue<DateTime>().Minute, adapter[1].DataField.GetValue<DateTime>().Second);
                    }
                    else
                    {
                        newDateValue = new DateTime(e.Year, e.Month + 1, e.DayOfMonth, mDateTimeModel.DataField.GetValue<DateTime>().Hour, mDateTimeModel.DataField.GetValue<DateTime>().Minute, mDateTimeModel.DataField.GetValue<DateTime>().Second);
                    }

                    if (newDateValue != mDateTimeModel.DataField.GetValue<DateTime>())
                    {
                        mDateTimeModel.DataField.Value = newDateValue;
                    }

                    if ((int)Android.OS.Build.VERSION.SdkInt < 23)
                    {
                        DateTime previousMonth = new DateTime(newDateValue.Year, newDateValue.Month, 1).AddDays(-1);
                        mSetDate = true;
                        calendarView.SetDate(previousMonth.Date.ToTicks(), true, true);//Need to recall this method for below OS 6.0 Devices
                    }
                }
            }

            /// <summary>
            /// CustomCalendarView callback. Java Calendar months are zero-based, so one is added to
            /// the Month field. Hour, minute and second follow the same rule as the other date
            /// callbacks.
            /// </summary>
            private void CustomeCalendarView_DateChange(object sender, Java.Util.Calendar selectedDate)
            {
                DateTime newDateValue = DateTime.Now;
                if (adapter.Count > 1)
                {
                    newDateValue = new DateTime(selectedDate.Get(Java.Util.CalendarField.Year), selectedDate.Get(Java.Util.CalendarField.Month) + 1, selectedDate.Get(Java.Util.CalendarField.DayOfMonth), adapter[1].DataField.GetValue<DateTime>().Hour, adapter[1].DataField.GetValue<DateTime>().Minute, adapter[1].DataField.GetValue<DateTime>().Second);
                }
                else
                {
                    newDateValue = new DateTime(selectedDate.Get(Java.Util.CalendarField.Year), selectedDate.Get(Java.Util.CalendarField.Month) + 1, selectedDate.Get(Java.Util.CalendarField.DayOfMonth), mDateTimeModel.DataField.GetValue<DateTime>().Hour, mDateTimeModel.DataField.GetValue<DateTime>().Minute, mDateTimeModel.DataField.GetValue<DateTime>().Second);
                }
                if (newDateValue != mDateTimeModel.DataField.GetValue<DateTime>())
                {
                    mDateTimeModel.DataField.Value = newDateValue;
                }
            }
        }

        /// <summary>
        /// Shows a label and the formatted time of a field; tapping the row opens a time picker
        /// that writes the chosen time back into the field.
        /// </summary>
        class TimeViewHolder : ViewHolder<DateTimeModel>
        {
            TextView title;
            TextView time;
            DateTimeModel mDateTimeModel;
            DateFieldAdapter adapter;

            public TimeViewHolder(DateFieldAdapter adapter, View convertView)
            {
                this.adapter = adapter;
                title = convertView.FindViewById<TextView>(Resource.Id.title);
                time = convertView.FindViewById<TextView>(Resource.Id.time);
                // The click handler is attached once, when the holder is created, so rebinding a
                // recycled row does not stack further handlers.
                convertView.Click += Time_Click;
            }

            private void Time_Click(object sender, EventArgs e)
            {
                ShowTimePickerDialog();
            }

            public override void BindView(DateTimeModel entity)
            {
                mDateTimeModel = entity;
                // The title depends on the field type: end label for AllowanceCreationDateTo,
                // begin label for AllowanceCreationDateFrom, and a generic time label for any
                // other field.
                if (mDateTimeModel.DataField is AllowanceCreationDateTo)
                {
                    title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.tody_header_end_label_text);
                }
                else if (mDateTimeModel.DataField is AllowanceCreationDateFrom)
                {
                    title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.tody_header_begin_label_text);
                }
                else
                {
                    title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.time);
                }

                time.Text = entity.DataField.GetValue<DateTime>().ToString(DeviceUtility.Instance.TimeFormatter);
                FieldHolderFactory.FieldTitleStyle(title);
                FieldHolderFactory.FieldValueStyle(time, false);
            }

            private void ShowTimePickerDialog()
            {
                // The dialog opens at the field's current time of day. On confirm, the new value
                // takes the date from item 0, the chosen hour and minute, and zero seconds;
                // choosing 9:05 gives item 0's date at 09:05:00.
                DialogFragment timePickerFragment = new Fragments.TimePickerDialogFragment(mDateTimeModel.DataField.GetValue<DateTime>().TimeOfDay, (object sender, TimePickerDialog.TimeSetEventArgs e) =>
               {
                   var newDateValue = new DateTime(adapter[0].DataField.GetValue<DateTime>().Year, adapter[0].DataField.GetValue<DateTime>().Month, adapter[0].DataField.GetValue<DateTime>().Day, e.HourOfDay, e.Minute, 0);
                   if (newDateValue != mDateTimeModel.DataField.GetValue<DateTime>())
                   {
                       mDateTimeModel.DataField.Value = newDateValue;
                       // The displayed time is set only in BindView, so the list is refreshed to
                       // show the new value.
                       adapter.NotifyDataSetChanged();
                   }
               });
                timePickerFragment.ShowAllowingStateLoss(adapter.GetChildFragmentManager(), null);
            }
        }
        #endregion ViewHolder
    }
}
