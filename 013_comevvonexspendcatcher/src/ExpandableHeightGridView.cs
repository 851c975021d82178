/*
 * A GridView that, once setExpanded(true) is called, measures itself tall enough for every row
 * instead of scrolling within a limited height. The flag is read only in OnMeasure, so it takes
 * effect at the next measure pass. When the flag is off, measuring is unchanged from GridView.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher
{
    public class ExpandableHeightGridView : GridView
    {
        private bool expanded;

        public ExpandableHeightGridView(Context context) : base(context)
        {
            this.FastScrollEnabled = true;
        }

        public ExpandableHeightGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ExpandableHeightGridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public bool isExpanded()
        {
            return expanded;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // HACK! TAKE THAT ANDROID!
            if (isExpanded())
            {
                // Calculate entire height by providing a very large height hint.
                // View.MEASURED_SIZE_MASK represents the largest height possible.
                int expandSpec = MeasureSpec.MakeMeasureSpec(MeasuredSizeMask,MeasureSpecMode.AtMost);
                // The AtMost spec with the largest encodable size lets the grid report the full
                // height of all its rows.
                base.OnMeasure(widthMeasureSpec, expandSpec);

                ViewGroup.LayoutParams layoutParams = this.LayoutParameters;
                // Writes the measured height into the layout params so later layouts keep the full
                // height. This needs LayoutParameters to be already set by the parent.
                layoutParams.Height = this.MeasuredHeight;
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        public void setExpanded(bool expanded)
        {
            this.expanded = expanded;
        }
    }
}
