/*
 * Renders list rows that show two related mileage values side by side, and lets the user edit each
 * one through a number dialog. Each field holder's GetView inflates the two-label row layout once,
 * keeps a view holder in its own Tag, and puts itself into the row view's Tag; it then binds the
 * given Field on every call. The view holder reads each half's title, display text and visibility
 * from the field object, and hooks up a click handler only when that half is editable. When the
 * user confirms a changed number, the handler writes it back into the field and calls the parent
 * adapter's NotifyDataSetChanged. The list then comes back through GetView and shows the new
 * value. CommutingAndPassengerFieldHolder serves two field types and picks its view holder from
 * the runtime type of the field.
 */
using System;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Galrolia.Core;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Newtonsoft.Json.Linq;
using static Galrolia.Core.Business.Labels;
using static com.evvonex.spendcatcher.Fragments.BaseDialogFragment;
using Activity = Android.App.Activity;
using AppCompatImageView = AndroidX.AppCompat.Widget.AppCompatImageView;
using ListView = Android.Widget.ListView;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Row holder for a BusinessAndPrivate field. The left half of the shared two-label layout
    /// shows the business distance and the right half shows the private distance.
    /// </summary>
    public class BusinessAndPrivateFieldHolder : AbstractFieldHolder
    {
        public BusinessAndPrivateFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity)
        {
        }

        /// <summary>
        /// Field is assigned before the reuse check, so BindView and any later click on this row
        /// work on the field for this position. A row is inflated when the list offers no view to
        /// reuse or when this holder has not built a view holder yet. Otherwise the view holder
        /// kept in Tag is reused, together with its looked-up child views and handler
        /// subscriptions. The cast at the end throws InvalidCastException if a Field of another
        /// type is passed in.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;

            BusinessAndPrivateViewHolder viewHolder = null;

            if ((convertView == null) || (Tag == null))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.TAG_List_Item_2_matched_labels_left, parent, false);
                viewHolder = new BusinessAndPrivateViewHolder(convertView, ParentAdapter);
                // A view's Tag must be a Java object, so the holder is wrapped in JavaObjectHolder
                // before it is attached. The row view then carries a reference back to this
                // holder.
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                // This Tag is the holder's own property, not the row view's. It keeps the view
                // holder between GetView calls, so FindViewById runs once per inflated row.
                Tag = viewHolder;
            }
            else
            {
                viewHolder = Tag as BusinessAndPrivateViewHolder;
            }

            viewHolder.BindView((BusinessAndPrivate)Field);

            return convertView;
        }

        /// <summary>
        /// Taps on the row itself do nothing. Editing happens only through the click handlers that
        /// BindView attaches to the value views.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        /// <summary>
        /// Caches the six child views of one inflated row. It also remembers the last bound
        /// BusinessAndPrivate, so the click handlers always edit whatever object the row currently
        /// shows, even after the row is recycled for another position.
        /// </summary>
        private class BusinessAndPrivateViewHolder : ViewHolder<BusinessAndPrivate>
        {
            LinearLayout businessLayout;
            TextView businessTitle;
            TextView businessDistance;

            LinearLayout privateLayout;
            TextView privateTitle;
            TextView privateDistance;

            BusinessAndPrivate businessAndPrivate;

            private BaseAdapter<WrappedObject> parentAdapter;
            private View mConvertView;

            /// <summary>
            /// The layout ids ending in left are mapped to the business half and those ending in
            /// right to the private half. BindView depends on these lookups finding every id in the
            /// inflated layout.
            /// </summary>
            public BusinessAndPrivateViewHolder(View convertView, BaseAdapter<WrappedObject> parentAdapter)
            {
                mConvertView = convertView;
                this.parentAdapter = parentAdapter;
                businessLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_left_layout);
                businessTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_left);
                businessDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_left);
                privateLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_right_layout);
                privateTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_right);
                privateDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_right);
            }

            public override void BindView(BusinessAndPrivate businessAndPrivate)
            {
                this.businessAndPrivate = businessAndPrivate;

                businessTitle.Text = businessAndPrivate.BusinessDistance.Title;
                businessDistance.Text = businessAndPrivate.BusinessDistance.VValue;
                // Gone, unlike Invisible, removes the half from layout, so a hidden distance takes
                // up no space in the row.
                businessLayout.Visibility = businessAndPrivate.CanShowBusinessDistance ? ViewStates.Visible : ViewStates.Gone;

                // Unsubscribing on every bind keeps at most one handler attached when a recycled
                // row is bound again, and none once its field is no longer editable; without it
                // each rebind would add another handler and one tap would open several dialogs.
                businessDistance.Click -= BusinessDistance_Click;
                if (businessAndPrivate.BusinessDistance.IsEditable)
                {
                    businessDistance.Click += BusinessDistance_Click;
                }

                // The private half follows the same steps as the business half, with its own
                // visibility flag and its own editable check.
                privateTitle.Text = businessAndPrivate.PrivateDistance.Title;
                privateDistance.Text = businessAndPrivate.PrivateDistance.VValue;
                privateLayout.Visibility = businessAndPrivate.CanShowPrivateDistance ? ViewStates.Visible : ViewStates.Gone;

                privateDistance.Click -= PrivateDistance_Click;
                if (businessAndPrivate.PrivateDistance.IsEditable)
                {
                    privateDistance.Click += PrivateDistance_Click;
                }

                // Styling is applied again on every bind, after the texts are set, so a recycled
                // row keeps the same look whatever it showed before.
                FieldHolderFactory.FieldTitleStyle(businessTitle);
                FieldHolderFactory.FieldValueStyle(businessDistance, false);
                FieldHolderFactory.FieldTitleStyle(privateTitle);
                FieldHolderFactory.FieldValueStyle(privateDistance, false);
            }

            /// <summary>
            /// Opens an IntegerDialogFragment seeded with the current business distance as an int.
            /// The callback acts only on the positive button; pressing negative leaves the field
            /// untouched. The dialog is shown through the static FragmentManager of
            /// FieldsSectionAdapter&lt;MileageDetailsAdapter&gt;, which therefore has to be set
            /// before any tap.
            /// </summary>
            private void BusinessDistance_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(businessAndPrivate.BusinessDistance.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if(b.ButtonType == ButtonType.Positive)
                    {
                        // The chosen number is compared with the field's value read again at
                        // confirm time. For example, opened at 12: confirming 12 writes nothing
                        // and refreshes nothing, while confirming 15 sets Value to 15 and rebinds
                        // the list from the updated field.
                        if (b.Object != businessAndPrivate.BusinessDistance.GetValue<int>())
                        {
                            businessAndPrivate.BusinessDistance.Value = b.Object;                           
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    // The dialog title is the text currently shown in the business title view,
                    // which is the Title from the last bind.
                    mTitle = businessTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = businessAndPrivate.BusinessDistance
                }
                .ShowAllowingStateLoss(FieldsSectionAdapter<MileageDetailsAdapter>.FragmentManager);
            }

            /// <summary>
            /// Works like BusinessDistance_Click, but reads and writes PrivateDistance and takes
            /// its dialog title from the private title view.
            /// </summary>
            private void PrivateDistance_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(businessAndPrivate.PrivateDistance.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if (b.ButtonType == ButtonType.Positive)
                    {
                        if (b.Object != businessAndPrivate.PrivateDistance.GetValue<int>())
                        {
                            businessAndPrivate.PrivateDistance.Value = b.Object;
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    mTitle = privateTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = businessAndPrivate.PrivateDistance
                }
                .ShowAllowingStateLoss(FieldsSectionAdapter<MileageDetailsAdapter>.FragmentManager);
            }
        }
    }

    /// <summary>
    /// Row holder for two field types. A CommutingAndPassenger gets its own view holder, and any
    /// other Field is treated as a PassengerAndConsumption. Both types use the same two-label
    /// layout.
    /// </summary>
    public class CommutingAndPassengerFieldHolder : AbstractFieldHolder
    {
        public CommutingAndPassengerFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;
            // The type test picks the view holder. Anything that is not a CommutingAndPassenger is
            // cast to PassengerAndConsumption further down, and that cast throws for any other
            // type.
            if (Field is CommutingAndPassenger)
            {
                CommutingAndPassengerViewHolder viewHolder = null;
     
                // Reuse reads back the view holder that is already in Tag with an as cast. It
                // therefore relies on this holder being given the same field type on every call; a
                // view holder of the other kind would turn into null here.
                if ((convertView == null) || (Tag == null))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.TAG_List_Item_2_matched_labels_left, parent, false);
                    viewHolder = new CommutingAndPassengerViewHolder(convertView, ParentAdapter);
                    convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                    Tag = viewHolder;
                }
                else
                {
                    viewHolder = Tag as CommutingAndPassengerViewHolder;
                }

                viewHolder.BindView((CommutingAndPassenger)Field);
            }
            else
            {
                PassengerAndConsumptionViewHolder viewHolder = null;

                if ((convertView == null) || (Tag == null))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.TAG_List_Item_2_matched_labels_left, parent, false);
                    // Unlike the other view holder, this one is also given the activity. Its click
                    // handlers get their fragment manager from it.
                    viewHolder = new PassengerAndConsumptionViewHolder(convertView, mActivity, ParentAdapter);
                    convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                    Tag = viewHolder;
                }
                else
                {
                    viewHolder = Tag as PassengerAndConsumptionViewHolder;
                }

                // The cast matches the else branch of the type test above, so the field bound here
                // is never a CommutingAndPassenger.
                viewHolder.BindView((PassengerAndConsumption)Field);
            }

            

            return convertView;
        }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        /// <summary>
        /// Caches the child views of one row. The left half shows CommutingDistance and the right
        /// half shows Passengers. The last bound object is kept so the click handlers edit the
        /// field the row currently shows.
        /// </summary>
        private class CommutingAndPassengerViewHolder : ViewHolder<CommutingAndPassenger>
        {
            LinearLayout commutingLayout;
            TextView commutingTitle;
            TextView commutingDistance;

            LinearLayout passengerLayout;
            TextView passengerTitle;
            TextView passengerDistance;

            CommutingAndPassenger commutingAndPassenger;

            private BaseAdapter<WrappedObject> parentAdapter;
            private View mConvertView;

            public CommutingAndPassengerViewHolder(View convertView, BaseAdapter<WrappedObject> parentAdapter)
            {
                mConvertView = convertView;
                this.parentAdapter = parentAdapter;
                commutingLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_left_layout);
                commutingTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_left);
                commutingDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_left);
                passengerLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_right_layout);
                passengerTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_right);
                passengerDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_right);
            }

            public override void BindView(CommutingAndPassenger commutingAndPassenger)
            {
                this.commutingAndPassenger = commutingAndPassenger;

                commutingTitle.Text = commutingAndPassenger.CommutingDistance.Title;
                commutingDistance.Text = commutingAndPassenger.CommutingDistance.VValue;
                commutingLayout.Visibility = commutingAndPassenger.CanShowCommutingDistance ? ViewStates.Visible : ViewStates.Gone;

                // Same rebind-safe pattern as the business row: the handler is removed first and
                // attached again only while CommutingDistance is editable.
                commutingDistance.Click -= CommutingDistance_Click;
                if (commutingAndPassenger.CommutingDistance.IsEditable)
                {
                    commutingDistance.Click += CommutingDistance_Click;
                }

                // The right-hand views named passengerDistance hold the Passengers value. That
                // value is read and edited as an int like the distances, not as a distance.
                passengerTitle.Text = commutingAndPassenger.Passengers.Title;
                passengerDistance.Text = commutingAndPassenger.Passengers.VValue;
                passengerLayout.Visibility = commutingAndPassenger.CanShowPassengers ? ViewStates.Visible : ViewStates.Gone;

                passengerDistance.Click -= PassengerDistance_Click;
                if (commutingAndPassenger.Passengers.IsEditable)
                {
                    passengerDistance.Click += PassengerDistance_Click;
                }

                FieldHolderFactory.FieldTitleStyle(commutingTitle);
                FieldHolderFactory.FieldValueStyle(commutingDistance, false);
                FieldHolderFactory.FieldTitleStyle(passengerTitle);
                FieldHolderFactory.FieldValueStyle(passengerDistance, false);
            }

            /// <summary>
            /// Edits CommutingDistance through the number dialog. Nothing is written unless the
            /// positive button is pressed with a number different from the current value; a changed
            /// value is written and triggers NotifyDataSetChanged. The dialog uses the static
            /// FieldsSectionAdapter&lt;MileageDetailsAdapter&gt;.FragmentManager.
            /// </summary>
            private void CommutingDistance_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(commutingAndPassenger.CommutingDistance.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if (b.ButtonType == ButtonType.Positive)
                    {
                        if (b.Object != commutingAndPassenger.CommutingDistance.GetValue<int>())
                        {
                            commutingAndPassenger.CommutingDistance.Value = b.Object;
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    mTitle = commutingTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = commutingAndPassenger.CommutingDistance
                }
                .ShowAllowingStateLoss(FieldsSectionAdapter<MileageDetailsAdapter>.FragmentManager);
            }

            /// <summary>
            /// Edits Passengers in the same way. For example, with 2 stored, confirming 3 stores 3
            /// and rebinds the list, while confirming 2 or pressing negative leaves both the field
            /// and the list as they are.
            /// </summary>
            private void PassengerDistance_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(commutingAndPassenger.Passengers.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if(b.ButtonType == ButtonType.Positive)
                    {
                        if (b.Object != commutingAndPassenger.Passengers.GetValue<int>())
                        {
                            commutingAndPassenger.Passengers.Value = b.Object;
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    mTitle = passengerTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = commutingAndPassenger.Passengers
                }
                .ShowAllowingStateLoss(FieldsSectionAdapter<MileageDetailsAdapter>.FragmentManager);
            }
        }

        /// <summary>
        /// Caches the child views of one row for a PassengerAndConsumption. The views named
        /// commuting* on the left show Passengers, and the views named passenger* on the right show
        /// Consumption. The activity is kept so the dialogs can be shown on its fragment manager.
        /// </summary>
        private class PassengerAndConsumptionViewHolder : ViewHolder<PassengerAndConsumption>
        {
            LinearLayout commutingLayout;
            TextView commutingTitle;
            TextView commutingDistance;

            LinearLayout passengerLayout;
            TextView passengerTitle;
            TextView passengerDistance;

            PassengerAndConsumption passengerAndConsumption;

            private BaseAdapter<WrappedObject> parentAdapter;
            private Activity activity;
            private View mConvertView;

            public PassengerAndConsumptionViewHolder(View convertView, Activity activity, BaseAdapter<WrappedObject> parentAdapter)
            {
                mConvertView = convertView;
                this.parentAdapter = parentAdapter;
                this.activity = activity;
                commutingLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_left_layout);
                commutingTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_left);
                commutingDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_left);
                passengerLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.header_field_right_layout);
                passengerTitle = mConvertView.FindViewById<TextView>(Resource.Id.header_field_right);
                passengerDistance = mConvertView.FindViewById<TextView>(Resource.Id.header_value_right);
            }

            public override void BindView(PassengerAndConsumption passengerAndConsumption)
            {
                this.passengerAndConsumption = passengerAndConsumption;

                // Left half: the Passengers title, text and visibility go into the commuting-named
                // views.
                commutingTitle.Text = passengerAndConsumption.Passengers.Title;
                commutingDistance.Text = passengerAndConsumption.Passengers.VValue;
                commutingLayout.Visibility = passengerAndConsumption.CanShowPassengers ? ViewStates.Visible : ViewStates.Gone;

                // The left value view gets PassengerDistance_Click and the right one gets
                // Consumption_Click. Each is removed before the editable check, so a recycled row
                // keeps at most one handler per view.
                commutingDistance.Click -= PassengerDistance_Click;
                if (passengerAndConsumption.Passengers.IsEditable)
                {
                    commutingDistance.Click += PassengerDistance_Click;
                }

                // Right half: the Consumption title, text and visibility go into the
                // passenger-named views, with CanShowConsumption controlling visibility.
                passengerTitle.Text = passengerAndConsumption.Consumption.Title;
                passengerDistance.Text = passengerAndConsumption.Consumption.VValue;
                passengerLayout.Visibility = passengerAndConsumption.CanShowConsumption ? ViewStates.Visible : ViewStates.Gone;

                passengerDistance.Click -= Consumption_Click;
                if (passengerAndConsumption.Consumption.IsEditable)
                {
                    passengerDistance.Click += Consumption_Click;
                }

                FieldHolderFactory.FieldTitleStyle(commutingTitle);
                FieldHolderFactory.FieldValueStyle(commutingDistance, false);
                FieldHolderFactory.FieldTitleStyle(passengerTitle);
                FieldHolderFactory.FieldValueStyle(passengerDistance, false);
            }

            /// <summary>
            /// Edits Passengers with the same positive-and-changed rule as the other handlers. The
            /// dialog title comes from commutingTitle, which holds the Passengers title here. The
            /// dialog is shown on the activity's SupportFragmentManager, so the activity must be a
            /// BaseActivity; otherwise the as cast yields null before the dialog is shown.
            /// </summary>
            private void PassengerDistance_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(passengerAndConsumption.Passengers.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if(b.ButtonType == ButtonType.Positive)
                    {
                        if (b.Object != passengerAndConsumption.Passengers.GetValue<int>())
                        {
                            passengerAndConsumption.Passengers.Value = b.Object;
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    mTitle = commutingTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = passengerAndConsumption.Passengers
                }
                .ShowAllowingStateLoss((activity as BaseActivity).SupportFragmentManager);
            }

            /// <summary>
            /// Edits Consumption. The value is read with GetValue&lt;int&gt; and the dialog returns
            /// a whole number, so consumption is edited in whole units. For example, opened at 7:
            /// confirming 9 sets Value to 9 and calls NotifyDataSetChanged, while confirming 7 does
            /// nothing.
            /// </summary>
            private void Consumption_Click(object sender, EventArgs e)
            {
                new IntegerDialogFragment(passengerAndConsumption.Consumption.GetValue<int>(), Resource.Layout.DIALOG_Increase_Decrease, Resource.Id.fragment_container,
                                          (a, b) =>
                {
                    if(b.ButtonType == ButtonType.Positive)
                    {
                        if (b.Object != passengerAndConsumption.Consumption.GetValue<int>())
                        {
                            passengerAndConsumption.Consumption.Value = b.Object;
                            parentAdapter.NotifyDataSetChanged();
                        }
                    }
                })
                {
                    // The dialog title is taken from passengerTitle, which BindView filled with
                    // the Consumption title.
                    mTitle = passengerTitle.Text,
                    mNegativeTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_NEGATIVE_BUTTON_TITLE),
                    mPositiveTextButton = GetLoggedUserLabel(LabelEnum.Label_ALERT_POSITIVE_BUTTON_TITLE),
                    Field = passengerAndConsumption.Consumption
                }
                .ShowAllowingStateLoss((activity as BaseActivity).SupportFragmentManager);
            }
        }
    }

}
