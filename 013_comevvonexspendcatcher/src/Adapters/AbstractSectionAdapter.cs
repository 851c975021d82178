using Android.App;
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// One section of a sectioned list (a BaseSectionAdapter, its ParentAdapter): its rows, an
    /// optional header title, and what a tap on one of its rows does.
    /// </summary>
    public abstract class AbstractSectionAdapter<T, P> : BaseAdapter<T> where P : BaseAdapter
    {
        protected AbstractSectionAdapter(P parentAdapter, Activity activity) : this(parentAdapter, activity, null)
        {
        }

        protected AbstractSectionAdapter(P parentAdapter, Activity activity, string title)
        {
            ParentAdapter = parentAdapter;
            Activity = activity;
            Title = title;
        }

        /// <summary>The sectioned list this section belongs to.</summary>
        public P ParentAdapter { get; private set; }

        public Activity Activity { get; private set; }

        /// <summary>The section's header text (may be null or empty).</summary>
        public string Title { get; set; }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>A tap on row <paramref name="position"/> of this section.</summary>
        public virtual void OnListItemClick(View view, int position, long id)
        {
        }
    }
}
