/*
 * Handles touches on a view, usually a toolbar or navigation bar, as a back button. A press that
 * starts within 110 pixels of the view's left edge triggers the activity's back action when the
 * touch ends or is cancelled.
 */
using Android.Views;
using Java.Interop;
using System;

namespace com.evvonex.spendcatcher.Helpers
{
    public class NavigationClickListener : Java.Lang.Object, View.IOnTouchListener
    {
        /// <summary>
        /// Raw pixels, not dp, so the hit zone is narrower on denser screens.
        /// </summary>
        private const int CLICKABLE_AREA_WIDTH = 110;

        private readonly Android.App.Activity activity;

        private float downX = 0;
        private bool shouldGoBack;

        public NavigationClickListener(Android.App.Activity activity)
        {
            this.activity = activity;
        }

        public bool OnTouch(View view, MotionEvent motionEvent)
        {
            switch (motionEvent.Action)
            {
                case MotionEventActions.Down:
                    downX = motionEvent.GetX();
                    // The decision is made on the down event only; later moves do not change it.
                    if (downX <= CLICKABLE_AREA_WIDTH)
                    {
                        shouldGoBack = true;
                    }
                    else
                    {
                        shouldGoBack = false;
                    }
                    break;

                case MotionEventActions.Up:
                // A cancelled gesture also goes back when the press started inside the zone.
                case MotionEventActions.Cancel:
                    if (shouldGoBack)
                    {
                        activity.OnBackPressed();
                    }
                    break;

                default:
                    // Other actions are not consumed; returning true for down keeps the up event
                    // coming to this listener.
                    return false;
            }

            return true;
        }
    }
}
