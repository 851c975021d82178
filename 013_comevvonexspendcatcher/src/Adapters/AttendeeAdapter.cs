/*
 * Lists attendees for the attendee picker and turns taps into events for it. The adapter hooks
 * itself to the ItemClick of whichever ListView draws it, so a row tap raises
 * OnAttendeeAddClicked. Each row's check box edits the shared SelectedAttendees and raises
 * OnAttendeeCheckBoxClicked. Rows are disabled when adding is off or the attendee already exists.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// Attendees found for the attendee picker. A tap on a row of the list showing it raises OnAttendeeAddClicked with its
    /// position; in the recently-used list each row has a check box, whose tap adds the attendee to
    /// (or takes it from) SelectedAttendees and raises OnAttendeeCheckBoxClicked. Attendees that are
    /// already on the expense item are shown disabled.
    /// </summary>
    public class AttendeeAdapter : BaseAdapter<Model>
    {
        private static readonly string TAG = typeof(AttendeeAdapter).Name;

        public delegate void AttendeeCheckBoxClicked();

        readonly AttendeePickerActivity mActivity;
        readonly Attendees mAttendees;
        readonly bool mShowCompany;
        readonly bool mCanAdd;
        readonly bool mIsInRecentlyUsed;
        readonly bool mIsInHcpSearch;
        ListView mListView;

        /// <summary>
        /// Both events start with an empty handler, so raising them with no subscriber does not
        /// throw.
        /// </summary>
        public event EventHandler<int> OnAttendeeAddClicked = delegate { };
        public event AttendeeCheckBoxClicked OnAttendeeCheckBoxClicked = delegate { };

        /// <summary>The attendees ticked in the recently-used list.</summary>
        public List<Attendee> SelectedAttendees { get; } = new List<Attendee>();

        public AttendeeAdapter(AttendeePickerActivity activity, Attendees attendees, bool showCompany, bool canAdd, bool isInRecentlyUsed, bool isInHcpSearch)
        {
            mActivity = activity;
            mAttendees = attendees;
            mShowCompany = showCompany;
            mCanAdd = canAdd;
            mIsInRecentlyUsed = isInRecentlyUsed;
            mIsInHcpSearch = isInHcpSearch;
        }

        /// <summary>
        /// A null attendee list shows as an empty list.
        /// </summary>
        public override int Count => mAttendees?.Count ?? 0;

        public override Model this[int position] => mAttendees[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Adding must be allowed and the attendee must not already be on the item; with canAdd
        /// false, for example, every row is disabled.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            return mCanAdd && !mAttendees[position].IsExisting;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A tap on a row of the list that shows this adapter adds that attendee.
            if (parent is ListView listView && listView != mListView)
            {
                // The handler is subscribed only when the parent list changes, which keeps one
                // handler per list. If the adapter moves to another list, taps on the old list are
                // dropped by the sender check in ListView_ItemClick.
                mListView = listView;
                listView.ItemClick += ListView_ItemClick;
            }

            AttendeeViewHolder holder;
            // A recycled view is reused only if it carries this adapter's holder; any other view
            // is inflated afresh.
            if (convertView == null || !(convertView.Tag is AttendeeViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.LookupItem, parent, false);
                holder = new AttendeeViewHolder(this, convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = (AttendeeViewHolder)convertView.Tag;
            }
            // The holder's Position is updated on every bind, since recycled views move between
            // rows.
            holder.Position = position;
            holder.BindView(mAttendees[position]);
            return convertView;
        }

        void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Taps are ignored when they come from a list this adapter no longer tracks, when that
            // list now shows another adapter, or when the row is disabled.
            if (sender != mListView || mListView.Adapter != this || !IsEnabled(e.Position))
            {
                return;
            }
            OnAttendeeAddClicked(this, e.Position);
            // Redraws the rows after the handlers have run, so any state they changed is shown.
            NotifyDataSetChanged();
        }

        class AttendeeViewHolder : ViewHolder<Attendee>
        {
            readonly AttendeeAdapter mAdapter;
            readonly View mView;
            readonly TextView Name;
            readonly CheckBox Selected;
            Attendee mAttendee;

            public int Position { get; set; }

            public AttendeeViewHolder(AttendeeAdapter adapter, View convertView)
            {
                mAdapter = adapter;
                mView = convertView;
                Name = convertView.FindViewById<TextView>(Resource.Id.lbl_lookupItemName_lookupItem);
                Selected = convertView.FindViewById<CheckBox>(Resource.Id.cbk_selected_lookupItem);

                Selected.Click += (sender, e) =>
                {
                    // A box tapped before its first bind has no attendee, and the tap does
                    // nothing.
                    if (mAttendee == null)
                    {
                        return;
                    }
                    if (Selected.Checked)
                    {
                        // The Contains test keeps an attendee from being added twice; Remove on an
                        // attendee that is not there does nothing.
                        if (!mAdapter.SelectedAttendees.Contains(mAttendee))
                        {
                            mAdapter.SelectedAttendees.Add(mAttendee);
                        }
                    }
                    else
                    {
                        mAdapter.SelectedAttendees.Remove(mAttendee);
                    }
                    mAdapter.OnAttendeeCheckBoxClicked();
                };
            }

            public override void BindView(Attendee attendee)
            {
                mAttendee = attendee;
                // With showCompany on and a company set, the row reads "VName - CompanyName";
                // otherwise it shows just VName.
                Name.Text = mAdapter.mShowCompany && !string.IsNullOrEmpty(attendee.CompanyName) ? attendee.VName + " - " + attendee.CompanyName : attendee.VName;
                // Existing attendees are drawn in the tertiary color at alpha 40 rather than full
                // strength.
                StyleHelper.Instance.SetVisual(Name, FontTypeEnum.Regular, 16, attendee.IsExisting ? StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(40) : StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

                // The check box shows only in the recently-used list. Its state is read back from
                // SelectedAttendees because a recycled row would otherwise keep another attendee's
                // tick.
                Selected.Visibility = mAdapter.mIsInRecentlyUsed ? ViewStates.Visible : ViewStates.Gone;
                Selected.Checked = mAdapter.SelectedAttendees.Contains(attendee);
                Selected.Enabled = !attendee.IsExisting;
                mView.Enabled = !attendee.IsExisting;
            }
        }
    }
}
