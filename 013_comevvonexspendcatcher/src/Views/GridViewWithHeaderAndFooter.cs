/*
 * Extends the Android GridView so extra views can appear before and after the adapter's items.
 * Header and footer views are collected in two lists. When an adapter is assigned and either list
 * has entries, the setter wraps it in a nested adapter. That wrapper maps each grid position to a
 * header, an item of the wrapped adapter, or a footer, in that order, and reads both lists through
 * the grid on every call.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// A grid that shows header views before its items and footer views after them. The adapter
    /// set on it is wrapped, so header and footer views take the first and last positions.
    /// </summary>
    public class GridViewWithHeaderAndFooter : GridView
    {
        /// <summary>
        /// Read by the nested adapter through the grid on each call, so its positions follow what
        /// the lists hold at that moment.
        /// </summary>
        readonly List<View> mHeaderViews = new List<View>();
        readonly List<View> mFooterViews = new List<View>();

        public GridViewWithHeaderAndFooter(Context context) : base(context)
        {
        }

        public GridViewWithHeaderAndFooter(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public GridViewWithHeaderAndFooter(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        /// <summary>
        /// Used by the Android runtime when it wraps an existing Java object, rather than by app
        /// code.
        /// </summary>
        protected GridViewWithHeaderAndFooter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Must be called before the adapter is set.</summary>
        public void AddHeaderView(View view)
        {
            // Duplicates are kept, so a view added twice would be returned at two positions.
            mHeaderViews.Add(view);
        }

        /// <summary>Must be called before the adapter is set.</summary>
        public void AddFooterView(View view)
        {
            mFooterViews.Add(view);
        }

        public override IListAdapter Adapter
        {
            get { return base.Adapter; }
            // Null, and an adapter set while both lists are empty, pass through unchanged, so the
            // getter then returns the caller's own adapter; otherwise it returns the wrapper.
            set { base.Adapter = value == null || (mHeaderViews.Count == 0 && mFooterViews.Count == 0) ? value : new HeaderFooterAdapter(this, value); }
        }

        /// <summary>The grid's adapter with the header and footer views around its items.</summary>
        class HeaderFooterAdapter : BaseAdapter
        {
            readonly GridViewWithHeaderAndFooter mGrid;
            readonly IListAdapter mAdapter;

            public HeaderFooterAdapter(GridViewWithHeaderAndFooter grid, IListAdapter adapter)
            {
                mGrid = grid;
                mAdapter = adapter;
            }

            int HeadersCount => mGrid.mHeaderViews.Count;

            /// <summary>
            /// Example: 2 headers, 5 items and 1 footer give 8 positions: 0 and 1 are headers, 2 to
            /// 6 are items, and 7 is the footer.
            /// </summary>
            public override int Count => HeadersCount + mAdapter.Count + mGrid.mFooterViews.Count;

            public override Java.Lang.Object GetItem(int position)
            {
                // Shifting past the headers puts header and footer positions outside 0 to Count-1,
                // so they get null.
                int index = position - HeadersCount;
                return index >= 0 && index < mAdapter.Count ? mAdapter.GetItem(index) : null;
            }

            public override long GetItemId(int position)
            {
                int index = position - HeadersCount;
                // Returns -1 for header and footer positions, which have no item id of their own.
                return index >= 0 && index < mAdapter.Count ? mAdapter.GetItemId(index) : -1;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (position < HeadersCount)
                {
                    // The stored view is returned as it is; convertView is not used for headers or
                    // footers.
                    return mGrid.mHeaderViews[position];
                }
                int index = position - HeadersCount;
                // With 2 headers and 5 items, position 7 gives index 5, which is not below 5, so
                // footer 0 is returned.
                if (index < mAdapter.Count)
                {
                    return mAdapter.GetView(index, convertView, parent);
                }
                return mGrid.mFooterViews[index - mAdapter.Count];
            }

            public override bool IsEnabled(int position)
            {
                int index = position - HeadersCount;
                // Headers and footers report disabled, so the grid does not treat them as
                // clickable items; items defer to the wrapped adapter.
                return index >= 0 && index < mAdapter.Count && mAdapter.IsEnabled(index);
            }

            public override void RegisterDataSetObserver(DataSetObserver observer)
            {
                // Registered on both the wrapper and the wrapped adapter, so change notifications
                // raised by the wrapped adapter's data reach the grid.
                base.RegisterDataSetObserver(observer);
                mAdapter.RegisterDataSetObserver(observer);
            }

            public override void UnregisterDataSetObserver(DataSetObserver observer)
            {
                // Mirrors registration, so the observer is removed from both adapters.
                base.UnregisterDataSetObserver(observer);
                mAdapter.UnregisterDataSetObserver(observer);
            }
        }
    }
}
