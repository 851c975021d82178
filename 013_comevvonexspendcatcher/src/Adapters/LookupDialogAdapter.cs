/*
 * Shows server look-up entries in a filterable list. The LookupFilter built for the given type
 * works on mLookupItems, which Count, the indexer and GetView read. For the employees type each
 * row shows an add button and the list's item clicks are hooked as well; both routes raise
 * OnAttendeeAddClicked with the row position. A nested LookupItemViewHolder kept in each view's
 * tag holds the text and button, and tracks the position it is currently bound to.
 */
using System;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Services;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// Entries of a server look-up (employees, clients, projects...): the filter asks the server
    /// for the entries matching the typed text and fills mLookupItems with them. Each employee row
    /// has an add button, which raises OnAttendeeAddClicked with the row's position.
    /// </summary>
    public class LookupDialogAdapter : BaseAdapter<LookupItem>, IFilterable
    {
        private static readonly string TAG = typeof(LookupDialogAdapter).Name;
        private const string ADD_ICON = "\uF273";
        private const int DEFAULT_FONT_ICON_SIZE = 24;

        readonly LookUpActivity mActivity;
        readonly LookupService.ApiEnum mType;
        readonly Filter mFilter;
        ListView mListView;

        /// <summary>
        /// Starting with an empty delegate lets the event be raised without a null check even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<int> OnAttendeeAddClicked = delegate { };

        public LookupDialogAdapter(LookUpActivity activity, LookupService.ApiEnum type, LookupItems lookupItems)
        {
            mActivity = activity;
            mType = type;
            mLookupItems = lookupItems;
            mFilter = new LookupFilter(this, type);
        }

        /// <summary>The entries shown; the filter refills it.</summary>
        public LookupItems mLookupItems { get; private set; }

        public Filter Filter => mFilter;

        /// <summary>
        /// A null collection gives an empty list.
        /// </summary>
        public override int Count => mLookupItems?.Count ?? 0;

        public override LookupItem this[int position] => mLookupItems[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // For employees, a tap on a row of the list that shows this adapter adds the employee too.
            if (mType == LookupService.ApiEnum.Employees && parent is ListView listView && listView != mListView)
            {
                mListView = listView;
                listView.ItemClick += (sender, e) =>
                {
                    // The handler acts only while the list still shows this adapter and the
                    // position is within the current entries, so a position beyond the current
                    // count raises nothing.
                    if (mListView.Adapter == this && e.Position < Count)
                    {
                        OnAttendeeAddClicked(this, e.Position);
                    }
                };
            }

            LookupItemViewHolder holder;
            if (convertView == null || !(convertView.Tag is LookupItemViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
                holder = new LookupItemViewHolder(this, convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = (LookupItemViewHolder)convertView.Tag;
            }
            // The position is updated on every bind because a recycled view's holder serves
            // different rows over time, and the add button's handler reads it when tapped.
            holder.Position = position;
            holder.BindView(this[position]);
            return convertView;
        }

        class LookupItemViewHolder : ViewHolder<LookupItem>
        {
            readonly LookupDialogAdapter mAdapter;
            readonly TextView Text;
            readonly ImageView AddButton;

            public int Position { get; set; }

            public LookupItemViewHolder(LookupDialogAdapter adapter, View convertView)
            {
                mAdapter = adapter;
                convertView.setSelector(null);
                Text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
                AddButton = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
                // The icon is drawn once per holder, in the primary colour at 24 by 24.
                AddButton.SetImageDrawable(new FontIconDrawable(convertView.Context, ADD_ICON, StyleHelper.Instance.Colors.Primary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE));
                // The handler is attached once when the holder is created and reads Position at
                // tap time, not the position the holder was created for.
                AddButton.Click += (sender, e) => mAdapter.OnAttendeeAddClicked(mAdapter, Position);
            }

            public override void BindView(LookupItem item)
            {
                // An entry with name N and company C reads "N - C"; without a company only the
                // name shows.
                Text.Text = string.IsNullOrEmpty(item.CompanyName) ? item.Name : item.Name + " - " + item.CompanyName;
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                // The add button appears only for employee look-ups and is hidden for every other
                // type.
                AddButton.Visibility = mAdapter.mType == LookupService.ApiEnum.Employees ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}
