/*
 * A ViewPager that ignores touch. Both handlers return false, so the pager never intercepts or
 * consumes drags, and pages must be changed from code.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace com.evvonex.spendcatcher.Views
{
    public class NonSwipeableViewPager : ViewPager
    {
        public NonSwipeableViewPager(Context context) : base(context)
        {
        }

        public NonSwipeableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            return false;
        }
    }
}
