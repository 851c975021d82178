/*
 * Shows one list row with an attendee's postal address as title and value pairs for street, city,
 * state and zip. GetView stores the field and inflates a row with a new AddressViewHolder only
 * when there is no recycled view or no holder is cached in base.Tag; otherwise it reuses the
 * cached holder. The row's own Tag carries a wrapper around this field holder, so the parent
 * adapter can reach it from the view. BindView fills and styles the labels. It then uses the
 * address's index, the address count and the attendee type to decide whether the heading and the
 * divider views are shown.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher {
    public class AddressDetailsFieldHolder : AbstractFieldHolder {
        public AddressDetailsFieldHolder(Android.Widget.BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) {
        }

        /// <summary>
        /// The holder is cached on this object's Tag rather than on the row, so each field holder
        /// keeps its own set of child views. The Field is replaced before binding, so binding
        /// always uses the field passed in this call.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent, Field field) {
            base.Field = field;
            AddressDetailsFieldHolder.AddressViewHolder addressViewHolder = null;

            // A row is built only when the list offers nothing to recycle or this holder has not
            // built one yet. In the other case the given convertView is returned unchanged and the
            // cached holder is rebound.
            if (convertView == null || base.Tag == null) {
                convertView = mActivity.LayoutInflater.Inflate(2131558644, parent, false);
                addressViewHolder = new AddressDetailsFieldHolder.AddressViewHolder(convertView);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                base.Tag = addressViewHolder;
            } else {
                addressViewHolder = (base.Tag as AddressDetailsFieldHolder.AddressViewHolder);
            }

            addressViewHolder.BindView(base.Field);
            return convertView;
        }

        /// <summary>
        /// Tapping an address row has no effect.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id) {
        }

        /// <summary>
        /// Looks up the row's child views once, so binding doesn't search the view hierarchy again
        /// on every call.
        /// </summary>
        private class AddressViewHolder : ViewHolder<Field> {
            private TextView mAddressTitleView;
            private TextView mACityTitleView;
            private TextView mCityValueView;
            private View mDivideHeader;
            private View mDividerFooter;
            private TextView mStateValueView;
            private TextView mStateTitleView;
            private TextView mStreetTitleView;
            private TextView mStreetValueView;
            private TextView mZipTitleView;
            private TextView mZipValueView;

            public AddressViewHolder(View convertView) {
                mAddressTitleView = convertView.FindViewById<TextView>(2131361820);
                mStreetTitleView = convertView.FindViewById<TextView>(2131362097);
                mStreetValueView = convertView.FindViewById<TextView>(2131362098);
                mACityTitleView = convertView.FindViewById<TextView>(2131361889);
                mCityValueView = convertView.FindViewById<TextView>(2131361890);
                mStateTitleView = convertView.FindViewById<TextView>(2131362092);
                mStateValueView = convertView.FindViewById<TextView>(2131362093);
                mZipTitleView = convertView.FindViewById<TextView>(2131362146);
                mZipValueView = convertView.FindViewById<TextView>(2131362147);
                mDivideHeader = convertView.FindViewById(2131362447);
                mDividerFooter = convertView.FindViewById(2131362446);
            }

            /// <summary>
            /// Only AttendeeAddressDetails fields are bound. A null or any other field leaves the
            /// views exactly as they were last set.
            /// </summary>
            public override void BindView(Field field) {
                if (field != null && field is AttendeeAddressDetails) {
                    AttendeeAddressDetails attendeeAddressDetails = field as AttendeeAddressDetails;
                    // The address heading appears whenever the count is anything but exactly one.
                    // For example, with TotalAddressCount 3 each address shows its own Title, and
                    // with 1 the heading is hidden.
                    if (attendeeAddressDetails.TotalAddressCount != 1) {
                        mAddressTitleView.Text = attendeeAddressDetails.Title;
                        mAddressTitleView.Visibility = ViewStates.Visible;
                    } else {
                        mAddressTitleView.Visibility = ViewStates.Gone;
                    }

                    mStreetTitleView.Text = attendeeAddressDetails.StreetTitle;
                    mStreetValueView.Text = attendeeAddressDetails.StreetValue;
                    mACityTitleView.Text = attendeeAddressDetails.CityTitle;
                    mCityValueView.Text = attendeeAddressDetails.CityValue;
                    mStateTitleView.Text = attendeeAddressDetails.StateTitle;
                    mStateValueView.Text = attendeeAddressDetails.StateValue;
                    mZipTitleView.Text = attendeeAddressDetails.ZipCodeTitle;
                    mZipValueView.Text = attendeeAddressDetails.ZipCodeValue;

                    // The heading gets value styling, and each Street/City/State/Zip pair gets
                    // title styling on its label and value styling on its value.
                    FieldHolderFactory.FieldValueStyle(mAddressTitleView, false);
                    FieldHolderFactory.FieldTitleStyle(mStreetTitleView);
                    FieldHolderFactory.FieldValueStyle(mStreetValueView, false);
                    FieldHolderFactory.FieldTitleStyle(mACityTitleView);
                    FieldHolderFactory.FieldValueStyle(mCityValueView, false);
                    FieldHolderFactory.FieldTitleStyle(mStateTitleView);
                    FieldHolderFactory.FieldValueStyle(mStateValueView, false);
                    FieldHolderFactory.FieldTitleStyle(mZipTitleView);
                    FieldHolderFactory.FieldValueStyle(mZipValueView, false);
                    // For a Common attendee with several addresses, every address except the last
                    // (CurrentIndex below TotalAddressCount - 1) shows the header divider. The
                    // last or only address shows both the header and the footer divider. For
                    // example, with 3 addresses, indexes 0 and 1 show the header and index 2 shows
                    // both. Attendees of other types get no divider made visible here.
                    if (attendeeAddressDetails.TotalAddressCount != 1 && attendeeAddressDetails.CurrentIndex != attendeeAddressDetails.TotalAddressCount - 1) {
                        if (attendeeAddressDetails.TotalAddressCount > 1 && field.Model is Attendee && (field.Model as Attendee).Type == AttendeeTypeEnum.Common) {
                            mDivideHeader.Visibility = ViewStates.Visible;
                        }
                    } else if (field.Model is Attendee && (field.Model as Attendee).Type == AttendeeTypeEnum.Common) {
                        mDividerFooter.Visibility = ViewStates.Visible;
                        mDivideHeader.Visibility = ViewStates.Visible;
                    }
                }
            }
        }
    }
}
