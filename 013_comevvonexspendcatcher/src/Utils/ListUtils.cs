/*
 * Sets a ListView's height to the total height of all its rows plus the dividers between them, so
 * the list takes up exactly the space its content needs.
 */
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher.Utils
{
    public static class ListUtils
    {
        public static void SetListViewHeightBasedOnChildren(this ListView listView, int width)
        {
            var adapter = listView.Adapter;
            if (adapter != null)
            {
                int count = adapter.Count;

                // Each row is measured at exactly the given width with an unspecified height, so
                // the row reports its full natural height.
                var itemWidth = View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
                int totalItemHeight = 0;

                for (var i = 0; i < count; i++)
                {
                    // GetView is called without a convertView, so a new row view is created for
                    // every position on every call.
                    var item = adapter.GetView(i, null, listView);
                    item.Measure(itemWidth, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                    totalItemHeight += item.MeasuredHeight;
                }

                // A list of n rows has n−1 dividers. For example, 3 rows of 40 px with a 2 px
                // divider give 120 + 4 = 124 px. An empty adapter gives 0.
                var totalDividersHeight = count > 0 ? listView.DividerHeight * (count - 1) : 0;
                var parms = listView.LayoutParameters;
                parms.Height = totalItemHeight + totalDividersHeight;
                listView.LayoutParameters = parms;
                listView.Focusable = false;
                listView.RequestLayout();
            }
        }
    }
}
