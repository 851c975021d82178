/*
 * Lists an expense item's attendees in rows that are not selectable, each row with a delete icon
 * shown only while the item is editable. setExpenseItem must be called before the view is created,
 * because the adapter is attached only when an item is set. A delete tap goes from the row's
 * holder to DeleteAttendee. That method runs the removal as a task with progress, then redraws the
 * list on the UI thread and raises OnAttendeeDeleteClicked.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The attendees of an expense item, each with a button to take it off the item (while the
    /// item may be edited); a removal is stored on the server and raised through
    /// OnAttendeeDeleteClicked.
    /// </summary>
    public class ExpenseAttendeesListFragment : Fragment
    {
        private static readonly string TAG = typeof(ExpenseAttendeesListFragment).Name;
        private const string DELETE_ICON = "\uF4C5";

        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check.
        /// </summary>
        public event EventHandler OnAttendeeDeleteClicked = delegate { };

        ExpenseItem mExpenseItem;
        ListView mListView;
        AttendeesAdapter mAdapter;

        public static ExpenseAttendeesListFragment NewInstance()
        {
            return new ExpenseAttendeesListFragment();
        }

        public void setExpenseItem(ExpenseItem expenseItem)
        {
            mExpenseItem = expenseItem;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            // The shared list layout's refresh view is disabled for this screen.
            view.FindViewById<View>(Resource.Id.list_refresh).Enabled = false;
            mListView = view.FindViewById<ListView>(Resource.Id.list_view);
            if (mExpenseItem != null)
            {
                mAdapter = new AttendeesAdapter(this);
                mListView.Adapter = mAdapter;
            }
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            mAdapter?.NotifyDataSetChanged();
        }

        void DeleteAttendee(Attendee attendee)
        {
            // The removal is done through the item's attendee collection. Its follow-up is posted
            // to the UI thread before touching the adapter, and it is skipped when the fragment no
            // longer has an activity.
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() => Activity?.RunOnUiThread(() =>
                {
                    mAdapter?.NotifyDataSetChanged();
                    OnAttendeeDeleteClicked(this, EventArgs.Empty);
                }))
                .Start(mExpenseItem.Attendees.RemoveAsync(attendee, mExpenseItem));
        }

        class AttendeesAdapter : BaseAdapter<Attendee>
        {
            readonly ExpenseAttendeesListFragment mFragment;

            public AttendeesAdapter(ExpenseAttendeesListFragment fragment)
            {
                mFragment = fragment;
            }

            /// <summary>
            /// Reads through the fragment each time, so the adapter follows the current item's
            /// collection; a null collection counts as zero rows.
            /// </summary>
            Attendees Attendees => mFragment.mExpenseItem.Attendees;

            public override int Count => Attendees?.Count ?? 0;

            public override Attendee this[int position] => Attendees[position];

            public override long GetItemId(int position)
            {
                // Positions double as ids, so an attendee's id shifts when an earlier one is
                // removed.
                return position;
            }

            public override bool IsEnabled(int position)
            {
                // Every row is disabled, so tapping a row does nothing; only the delete button
                // reacts.
                return false;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                AttendeeViewHolder holder;
                // A recycled view is reused only when its tag holds an attendee holder, otherwise
                // a new row is inflated. Binding happens either way, so a reused row shows the new
                // attendee.
                if (convertView == null || !(convertView.Tag is AttendeeViewHolder))
                {
                    convertView = mFragment.Activity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
                    holder = new AttendeeViewHolder(mFragment, convertView);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (AttendeeViewHolder)convertView.Tag;
                }
                holder.BindView(this[position]);
                return convertView;
            }
        }

        /// <summary>An attendee's row: the name (and company), and the delete button.</summary>
        class AttendeeViewHolder : ViewHolder<Attendee>
        {
            readonly ExpenseAttendeesListFragment mFragment;
            readonly TextView Text;
            readonly ImageView DeleteButton;
            Attendee mAttendee;

            public AttendeeViewHolder(ExpenseAttendeesListFragment fragment, View convertView)
            {
                mFragment = fragment;
                Text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
                DeleteButton = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
                DeleteButton.SetImageDrawable(new FontIconDrawable(convertView.Context, DELETE_ICON, Android.Graphics.Color.ParseColor("#FF3B30"), 24, 24));
                // The handler is attached once per holder and reads mAttendee at tap time, so
                // after rebinding it deletes the attendee now shown; before any bind it does
                // nothing.
                DeleteButton.Click += (sender, e) =>
                {
                    if (mAttendee != null)
                    {
                        mFragment.DeleteAttendee(mAttendee);
                    }
                };
            }

            public override void BindView(Attendee attendee)
            {
                mAttendee = attendee;
                // For example, name "A" with company "B" shows as "A - B"; a null or empty company
                // shows the name alone.
                Text.Text = string.IsNullOrEmpty(attendee.CompanyName) ? attendee.VName : attendee.VName + " - " + attendee.CompanyName;
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                // Recomputed on each bind, so a recycled row follows the item's current
                // editability.
                DeleteButton.Visibility = mFragment.mExpenseItem.IsEditable ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}
