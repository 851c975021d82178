/*
 * A DataSetObserver that resizes its attached ListView to fit every row each time the adapter
 * reports a change. Set ListView after construction; until then, changes are passed to the base
 * class only.
 */
using Android.App;
using Android.Database;
using Android.Widget;

namespace com.evvonex.spendcatcher.Utils
{
    public class AdapterDataSetObserver : DataSetObserver
    {
        public ListView ListView { get; set; }

        /// <summary>
        /// The exact width each row is measured at. It stays 0 when the one-argument constructor is
        /// used.
        /// </summary>
        private int Width;

        public AdapterDataSetObserver(Activity activity)
        {
        }

        public AdapterDataSetObserver(Activity activity, int width) : this(activity)
        {
            this.Width = width;
        }

        public override void OnChanged()
        {
            if (ListView != null)
            {
                // Resizing happens before the base notification, so the new height is already set
                // when the base class handles the change.
                ListView.SetListViewHeightBasedOnChildren(Width);
            }
            base.OnChanged();
        }
    }
}
