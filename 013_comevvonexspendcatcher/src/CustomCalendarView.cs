/*
 * Shows a month calendar: a header with previous and next arrows, a month label and a year picker,
 * over a 42-cell grid filled by GridAdapter. The Java Calendar in cal holds the month being shown.
 * Each way of navigating (the arrows, horizontal swipes on the grid, the year dialog and setting
 * mDate) moves cal and then calls setUpCalendarAdapter, which rebuilds the dates and a fresh
 * adapter carrying the min, max, start, end and selected dates. The end and selected date setters
 * compare by calendar day and rebuild only when the day changes. Years outside CalendarHelper's
 * range are refused, rolled back or clamped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments;
using Android.Text;

namespace com.evvonex.spendcatcher
{
    public class CustomCalendarView : LinearLayout, ICalenderListener
    {
        private static readonly String TAG = typeof(CustomCalendarView).Name;
        /// <summary>
        /// Six weeks of seven days. A 31-day month starting in the last column needs 6 + 31 = 37
        /// cells, so every month fits.
        /// </summary>
        private static readonly int MAX_CALENDAR_COLUMN = 42;

        private ImageView previousButton;
        private ImageView nextButton;
        private ImageView changeYearImage;
        private TextView currentMonth;
        private LinearLayout changeYearButton;
        public ExpandableHeightGridView calendarGridView;
        private Context mContext;

        private FragmentManager mFragmentManager;
        /// <summary>
        /// Formats the header label as the full month name followed by the four-digit year, in the
        /// default locale.
        /// </summary>
        private Java.Text.SimpleDateFormat formatter = new Java.Text.SimpleDateFormat("MMMM yyyy", Locale.Default);
        private GridAdapter mAdapter;
        /// <summary>
        /// Holds the month being shown; navigation changes it in place. Each GridAdapter receives
        /// this same object as its current month.
        /// </summary>
        private Calendar cal = Java.Util.Calendar.Instance;
        private List<TextView> WeekLabels = new List<TextView>();
        /// <summary>
        /// Set by OnSwipeTouchListener: it is cleared on each touch down and becomes true when that
        /// touch ends after a swipe fired. A caller can read it after the gesture to tell a swipe
        /// from a tap.
        /// </summary>
        public bool IsSwipeDetected = false; 

        private long date;
        /// <summary>
        /// Values of 0 or less are ignored. A value with an in-range year is stored. Then, if any
        /// date is stored (which may be an earlier one when the new value was refused), cal jumps
        /// to it and the grid is rebuilt.
        /// </summary>
        public long mDate
        {
            get
            {
                return date;
            }
            set
            {
                if (value > 0)
                {
                    var tempCalendar = Java.Util.Calendar.Instance;
                    tempCalendar.Time = new Java.Util.Date(value);
                    if (CalendarHelper.ContainsInRange(tempCalendar.Get(CalendarField.Year)))
                        date = value;
                    else
                        tempCalendar.Time = new Java.Util.Date();

                    if (date > 0)
                    {
                        cal.TimeInMillis = date;
                        setUpCalendarAdapter();
                    }
                }
            }
        }

        public long _minDate = 0;
        /// <summary>
        /// A year outside the range is replaced by CalendarHelper.MIN_YEAR, keeping the rest of the
        /// date. The grid is not rebuilt here, so the new bound appears at the next
        /// setUpCalendarAdapter call.
        /// </summary>
        public long MinDate { get { return _minDate; } set {
                var tempCalendar = Java.Util.Calendar.Instance;
                    tempCalendar.Time = new Java.Util.Date(value);
                    
                    if (CalendarHelper.ContainsInRange(tempCalendar.Get(CalendarField.Year)))
                        _minDate = value;
                    else
                    {
                        tempCalendar.Set(CalendarField.Year, CalendarHelper.MIN_YEAR);
                        _minDate = tempCalendar.TimeInMillis;
                    }
            } }

        public long _maxDate = 0;
        /// <summary>
        /// A year outside the range is replaced by CalendarHelper.MAX_YEAR, keeping the rest of the
        /// date. As with MinDate, no rebuild happens here.
        /// </summary>
        public long MaxDate { get { return _maxDate; } set {
                var tempCalendar = Java.Util.Calendar.Instance;
                tempCalendar.Time = new Java.Util.Date(value);
                    if (CalendarHelper.ContainsInRange(tempCalendar.Get(CalendarField.Year)))
                        _maxDate = value;
                    else
                    {
                        tempCalendar.Set(CalendarField.Year, CalendarHelper.MAX_YEAR);
                        _maxDate = tempCalendar.TimeInMillis;
                    }
            } }

        /// <summary>
        /// A plain property with no rebuild. EndDate reads it, so the start must be in place before
        /// the end is set.
        /// </summary>
        public long StartDate { get; set; } = 0;

        private long _endDate = 0;
        /// <summary>
        /// Compares by calendar day, so a new time on the current end day does nothing. An end day
        /// equal to the start day stores 0. GridAdapter then drops the range and falls back to
        /// single-date highlighting.
        /// </summary>
        public long EndDate { get { return _endDate; } set {
                var endDatePart = GridAdapter.getDatePart(new Java.Util.Date(value));
                if (GridAdapter.getDatePart(new Java.Util.Date(_endDate)) != endDatePart)
                {
                    if (endDatePart == GridAdapter.getDatePart(new Java.Util.Date(this.StartDate)))
                        _endDate = 0;
                    else
                        _endDate = value;
                    setUpCalendarAdapter();
                }
            } }

        private long _selectedDate = 0;
        /// <summary>
        /// Rebuilds only when the day changes. A date whose year is out of range is stored as 0,
        /// which makes setUpCalendarAdapter highlight mDate instead.
        /// </summary>
        public long SelectedDate { get { return _selectedDate; } set {
                if (GridAdapter.getDatePart(new Java.Util.Date(_selectedDate)) != GridAdapter.getDatePart(new Java.Util.Date(value)))
                {
                    var tempCalendar = Java.Util.Calendar.Instance;
                    tempCalendar.Time = new Java.Util.Date(value);
                    if (CalendarHelper.ContainsInRange(tempCalendar.Get(CalendarField.Year)))
                        _selectedDate = value;
                    else
                        _selectedDate = 0;
                    setUpCalendarAdapter();
                }
            } }

        /// <summary>
        /// Year strings for the picker, loaded on the first changeYear call. selectedValue is the
        /// index of the shown year within this list.
        /// </summary>
        private List<String> mChoices;
        private int selectedValue = 0;


        /// <summary>
        /// Turns a horizontal drag on the grid into month navigation. Down and Up always return
        /// false, so taps still reach the grid; only the Move that fires a swipe returns true.
        /// Since shouldSwipe is cleared when a swipe fires, at most one swipe happens per touch.
        /// </summary>
        public class OnSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            private float downX, upX, downY, upY;
            /// <summary>
            /// The horizontal travel, in pixels, a drag must exceed to count as a swipe.
            /// </summary>
            private int min_distance = 40;
            /// <summary>
            /// The grid child under the finger at touch down. Swipes are ignored when the touch
            /// began outside every child.
            /// </summary>
            private View mDownView;
            private bool shouldSwipe;
            private bool mIsSwipe;
            CustomCalendarView customCalendarView;

            public OnSwipeTouchListener(CustomCalendarView calendarView)
            {
                customCalendarView = calendarView;
            }

            public bool OnTouch(View view, MotionEvent motionEvent)
            {
                switch (motionEvent.Action)
                {
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        // Reports the finished swipe to the calendar before resetting the flag for
                        // the next gesture.
                        if (mIsSwipe) customCalendarView.IsSwipeDetected = true;
                        mIsSwipe = false;
                        return false;
                    case MotionEventActions.Down:
                        downX = motionEvent.GetX();
                        downY = motionEvent.GetY();
                        var gridView = (ExpandableHeightGridView)view;

                        mDownView = null;
                        // Find the child view that was touched (perform a hit test)
                        Rect rect = new Rect();
                        int childCount = gridView.ChildCount;
                        int[] listViewCoords = new int[2];
                        gridView.GetLocationOnScreen(listViewCoords);
                        // RawX and RawY are screen coordinates. Subtracting the grid's screen
                        // position gives grid-local coordinates, which match the children's hit
                        // rectangles.
                        int x = (int)motionEvent.RawX - listViewCoords[0];
                        int y = (int)motionEvent.RawY - listViewCoords[1];
                        View child;
                        for (int i = 0; i < childCount; i++)
                        {
                            child = gridView.GetChildAt(i);
                            child.GetHitRect(rect);
                            if (rect.Contains(x, y))
                            {
                                mDownView = child;
                                break;
                            }
                        }
                        customCalendarView.IsSwipeDetected = false;
                        shouldSwipe = true;
                        return false;
                    case MotionEventActions.Move:
                        if (shouldSwipe)
                        {
                            upX = motionEvent.GetX();
                            upY = motionEvent.GetY();
                            float deltaX = downX - upX;
                            float deltaY = downY - upY;

                            // Only mostly horizontal moves count. A more vertical move returns
                            // false but leaves shouldSwipe set, so the same touch can still turn
                            // into a swipe later.
                            if (Math.Abs(deltaX) > Math.Abs(deltaY))
                            {
                                if (Math.Abs(deltaX) > min_distance)
                                {
                                    // shouldSwipe is true here, so this clears it, and later Move
                                    // events of this touch are ignored.
                                    shouldSwipe = !shouldSwipe;
                                    // deltaX is down minus current, so a rightward drag (for
                                    // example from x 100 to 160, deltaX -60) shows the previous
                                    // month, and a leftward one shows the next.
                                    if (deltaX < 0)
                                    {
                                        mIsSwipe = true;
                                        this.onSwipeRight();
                                        return true;
                                    }
                                    if (deltaX > 0)
                                    {
                                        mIsSwipe = true;
                                        onSwipeLeft();
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        return false;
                }
                return false;
            }

            private void setSwipeAnimation(bool isRightAnimation, View layout, int swipeOffset)
            {
                var param = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)layout.LayoutParameters);
                LinearLayout.LayoutParams param2 = new LinearLayout.LayoutParams(param);
                if (isRightAnimation)
                {
                    param.SetMargins(param.LeftMargin + swipeOffset, param.TopMargin, param.RightMargin - swipeOffset, param.BottomMargin);
                }
                else
                {
                    param.SetMargins(param.LeftMargin - swipeOffset, param.TopMargin, param.RightMargin + swipeOffset, param.BottomMargin);
                }
            }

            
            /// <summary>
            /// Both swipe handlers act only when the touch began on a grid cell.
            /// </summary>
            public void onSwipeRight()
            {
                if (mDownView != null) {
                    customCalendarView.previousMonths();
                }
            }
            
            public void onSwipeLeft()
            {
                if (mDownView != null) {
                    customCalendarView.nextMonth();
                }
            }

        }


        /// <summary>
        /// The given FragmentManager is used by changeYear to show the year dialog. Without it, the
        /// dialog falls back to the activity's support manager.
        /// </summary>
        public CustomCalendarView(FragmentManager fragmentManager, Context context) : this(context)
        {
            mFragmentManager = fragmentManager;
        }

        /// <summary>
        /// The layout must be inflated first, because the adapter setup and the click wiring use
        /// the views it finds.
        /// </summary>
        public CustomCalendarView(Context context) : base(context)
        {
           mContext = context;
            initializeUILayout();
            setUpCalendarAdapter();
            setPreviousButtonClickEvent();
            setNextButtonClickEvent();
            setGridCellClickEvents();
            setShowYearClickEvent();
        }

        /// <summary>
        /// Unlike the context-only constructor, this one does not call setUpCalendarAdapter. The
        /// grid gets its first adapter only when a setter or a navigation call triggers a rebuild.
        /// </summary>
        public CustomCalendarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mContext = context;
            initializeUILayout();
            setPreviousButtonClickEvent();
            setNextButtonClickEvent();
            setGridCellClickEvents();
            setShowYearClickEvent();
        }

        public CustomCalendarView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        private void initializeUILayout()
        {
            var inflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            var view = inflater.Inflate(Resource.Layout.CalenderLayout, this);

            previousButton = (ImageView)view.FindViewById(Resource.Id.previous_month);
            // The arrow icons are glyphs drawn from the bundled IonIcons font.
            previousButton.SetImageDrawable(new Helpers.FontIconDrawable(Context, "\uf3cf", Color.Black, 20, 20, "IonIcons.ttf"));
            nextButton = (ImageView)view.FindViewById(Resource.Id.next_month);
            nextButton.SetImageDrawable(new Helpers.FontIconDrawable(Context, "\uf3d1", Color.Black, 20, 20, "IonIcons.ttf"));
            currentMonth = (TextView)view.FindViewById(Resource.Id.label_current_month);
            changeYearImage = (ImageView)view.FindViewById(Resource.Id.change_year_image);
            changeYearButton = (LinearLayout)view.FindViewById(Resource.Id.change_year);
            calendarGridView = (ExpandableHeightGridView)view.FindViewById(Resource.Id.calendar_grid);
            // Expanded, the grid measures tall enough for all its rows instead of scrolling.
            calendarGridView.setExpanded(true);
            calendarGridView.SetBackgroundColor(Color.White);
            calendarGridView.SetOnTouchListener(new OnSwipeTouchListener(this));

            WeekLabels.Clear();
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_sun));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_mon));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_tue));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_wed));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_thu));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_fri));
            WeekLabels.Add((TextView)view.FindViewById(Resource.Id.label_sat));

            //Day Labels in Header
            for (var day = cal.FirstDayOfWeek; day < (cal.FirstDayOfWeek + WeekLabels.Count); day++)
            {
                // Wraps day numbers past Saturday (7) back to Sunday (1). With a Monday-first
                // locale, FirstDayOfWeek is 2 and day runs from 2 to 8; 8 becomes 1, so the labels
                // read Monday through Sunday from left to right.
                int weekDay = (day > Calendar.Saturday) ? day - Calendar.Saturday : day;
                WeekLabels[day - cal.FirstDayOfWeek].Text = Android.Text.Format.DateUtils.GetDayOfWeekString(weekDay, Android.Text.Format.AbbreviationLength.Shortest);
                WeekLabels[day - cal.FirstDayOfWeek].SetTextColor(Color.Black);
            }
        }

        private void setPreviousButtonClickEvent()
        {
            previousButton.Click += (a, b) => { previousMonths(); };
        }

        private void setNextButtonClickEvent()
        {
            nextButton.Click += (a, b) => { nextMonth(); };
        }

        private void setShowYearClickEvent()
        {
            changeYearButton.Click += (a, b) => { changeYear(); };
        }
        public String setGridCellClickEvents()
        {
            String[] values = new String[1];
            return values[0];
        }

        /// <summary>
        /// Maps a Calendar weekday (Sunday = 1 to Saturday = 7) to a 1-based column counted from
        /// the locale's first weekday. The + 7 keeps the value non-negative before %. For example,
        /// with a Monday-first locale a Sunday gives ((1 - 2 + 7) % 7) + 1 = 7, the last column.
        /// </summary>
        private int GetWeekDayIndex(int dayOfWeek)
        {
            int newDayOfWeek = ((dayOfWeek - cal.FirstDayOfWeek + 7) % 7) + 1;
            return newDayOfWeek;
        }
        /// <summary>
        /// Rebuilds the grid for the month in cal: it sets arrow visibility, lists 42 consecutive
        /// dates starting at the first column of the month's first week, updates the header and
        /// installs a new adapter with the current bounds and selection.
        /// </summary>
        public void setUpCalendarAdapter()
        {
            List<Java.Util.Date> Dates = new List<Java.Util.Date>();
            Calendar CalendarData = (Java.Util.Calendar)cal.Clone();

            // An arrow is hidden when the neighbouring month's year is outside CalendarHelper's
            // range. The clone steps back one month here, then forward two to reach the next
            // month.
            CalendarData.Add(CalendarField.Month, -1);
            previousButton.Visibility = (CalendarHelper.ContainsInRange(CalendarData.Get(CalendarField.Year)) ? ViewStates.Visible : ViewStates.Invisible);

            CalendarData.Add(CalendarField.Month, 2);
            nextButton.Visibility = (CalendarHelper.ContainsInRange(CalendarData.Get(CalendarField.Year)) ? ViewStates.Visible : ViewStates.Invisible);

            CalendarData = (Java.Util.Calendar)cal.Clone();
            CalendarData.Set(CalendarField.Date, 1);

            // This is the number of leading cells from the previous month. In a Sunday-first
            // locale, a month starting on Wednesday has index 4, so the grid starts three days
            // earlier, on the preceding Sunday.
            int monthBeginningCell = GetWeekDayIndex(CalendarData.Get(CalendarField.DayOfWeek)) - 1;
            CalendarData.Add(CalendarField.Date, -monthBeginningCell);

            // Trailing days of the next month fill the grid to 42 cells; GridAdapter hides every
            // cell outside the shown month.
            while (Dates.Count < MAX_CALENDAR_COLUMN)
            {
                Dates.Add(CalendarData.Time);
                CalendarData.Add(CalendarField.Date, 1);
            }

            String monthToSet = formatter.Format(cal.Time);
            currentMonth.Text = monthToSet;

            changeYearImage.SetImageDrawable(new Helpers.FontIconDrawable(Context, "\uf280", Color.Black, 24, 24, "IonIcons.ttf"));
            // A new adapter is made on each rebuild. It stores a reference to cal itself as the
            // month to display.
            mAdapter = new GridAdapter(mContext, Dates, cal);
            mAdapter.mMinDate = MinDate;
            mAdapter.mMaxDate = MaxDate;
            mAdapter.mStartDate = StartDate;
            mAdapter.mEndDate = EndDate;
            // With no explicit selection, the date in mDate is highlighted instead.
            mAdapter.mSelectedDate = _selectedDate > 0 ? _selectedDate : mDate;

            calendarGridView.Adapter = mAdapter;
        }

        /// <summary>
        /// Steps cal first and undoes the step if the new year is out of range. That way cal never
        /// stays in a refused year, and no rebuild happens in that case.
        /// </summary>
        public void nextMonth()
        {
            cal.Add(CalendarField.Month, 1);
            if (CalendarHelper.ContainsInRange(cal.Get(CalendarField.Year)))
                setUpCalendarAdapter();
            else
                cal.Add(CalendarField.Month, -1);
        }

        public void previousMonths()
        {
            cal.Add(CalendarField.Month, -1);
            if (CalendarHelper.ContainsInRange(cal.Get(CalendarField.Year)))
                setUpCalendarAdapter();
            else
                cal.Add(CalendarField.Month, 1);
        }

        public void changeYear()
        {
            if (mChoices == null || mChoices.Count == 0)
            {
                mChoices = CalendarHelper.GetRangeOfYears();
            }
            // IndexOf gives -1 when the shown year is not among the choices.
            selectedValue = mChoices.IndexOf(Convert.ToString(cal.Get(CalendarField.Year)));
            DialogFragment stringPickerDialogFragment = new StringPickerDialogFragment(this.selectedValue, mChoices.ToArray(), Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.Year), (s, e) =>
            {
                int year;
                // A non-numeric choice leaves year at 0, and that value then goes through the same
                // range check.
                int.TryParse(e.Object, out year);
                if (year >= CalendarHelper.MIN_YEAR && year <= CalendarHelper.MAX_YEAR)
                {
                    // Adding the difference, rather than setting the year, keeps the month and
                    // day. Calendar.add clamps an invalid day, for example 29 February becomes 28
                    // February in a non-leap year.
                    cal.Add(CalendarField.Year, year - cal.Get(CalendarField.Year));
                    setUpCalendarAdapter();
                }
            });
            // Uses the FragmentManager given to the constructor if there is one, otherwise the
            // support manager of the context when it is a FragmentActivity.
            stringPickerDialogFragment.ShowAllowingStateLoss(mFragmentManager ?? (mContext as FragmentActivity)?.SupportFragmentManager, null);
        }

    }
}
