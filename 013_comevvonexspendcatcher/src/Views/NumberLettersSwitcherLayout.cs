/*
 * A RelativeLayout that hides a child actions bar when the height offered to it exceeds its last
 * measured height by more than 150 px. It shows the bar otherwise.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher.Views
{
    public class NumberLettersSwitcherLayout : RelativeLayout
    {
        private LinearLayout mActionsLinearLayout;

        public NumberLettersSwitcherLayout(Context context) : base(context)
        {
        }

        public NumberLettersSwitcherLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NumberLettersSwitcherLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            // The actions bar is found after inflation. The layout must therefore be inflated from
            // XML that contains this child, or OnMeasure will dereference null.
            this.mActionsLinearLayout = this.FindViewById<LinearLayout>(2131361814);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int size = MeasureSpec.GetSize(heightMeasureSpec);
            // This is read before base.OnMeasure, so it holds the previous pass's height, which is
            // 0 on the first pass.
            int measuredHeight = base.MeasuredHeight;

            // For example, a previous height of 800 and an offered height of 1000 differ by 200,
            // so the bar is hidden.
            if (size - measuredHeight > 150)
            {
                mActionsLinearLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                mActionsLinearLayout.Visibility = ViewStates.Visible;
            }

            // Visibility is set before measuring so the current pass already includes or excludes
            // the bar.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
