using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// View pager for zoomable receipt images: a pinch on a page can make the pager's touch
    /// interception fail with an IllegalArgumentException, which is swallowed so the gesture
    /// goes on.
    /// </summary>
    public class HackyViewPager : ViewPager
    {
        public HackyViewPager(Context context) : base(context)
        {
        }

        public HackyViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected HackyViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            try
            {
                return base.OnInterceptTouchEvent(ev);
            }
            catch (Java.Lang.IllegalArgumentException)
            {
                return false;
            }
        }
    }
}
