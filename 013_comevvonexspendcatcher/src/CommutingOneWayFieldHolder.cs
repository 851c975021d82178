/*
 * Shows a one-way commuting checkbox on a mileage form and keeps it in step with a
 * CommutingOneWaySwitch field. While no checkbox has been tapped and the activity lacks the
 * IsFromField extra, the preference default is shown. Otherwise the field's stored value is shown.
 * A tap stores the new state, sets the shared tapped flag and asks the parent adapter to redraw
 * every row.
 */
using Android.App;
using Android.Widget;

using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;
using Galrolia.Core.Utils;


using Android.Content;
using Android.Views;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
namespace com.evvonex.spendcatcher
{
    public class CommutingOneWayFieldHolder : AbstractFieldHolder
    {
        /// <summary>
        /// Static, so one tap affects every instance in the process; this class only ever sets it
        /// to true.
        /// </summary>
        public static bool IsCheckboxTapped { get; set; }

        public CommutingOneWayFieldHolder(
            BaseAdapter<WrappedObject> parentAdapter,
            Activity activity
            )
            : base(parentAdapter, activity)
        {
        }

        public override View GetView(
            int position,
            View convertView,
            ViewGroup parent,
            Field field
            )
        {
            Field = field;

            CommutingOneWayViewHolder commutingOneWayViewHolder = null;

            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.FormCommutingOneWayField, parent, false);

                commutingOneWayViewHolder = new CommutingOneWayViewHolder(convertView, this);

                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = commutingOneWayViewHolder;
            }
            else
            {
                commutingOneWayViewHolder = Tag as CommutingOneWayViewHolder;
                // On reuse the view this holder first inflated is returned, not the recycled view
                // passed in.
                convertView = commutingOneWayViewHolder.ConvertView;
            }

            commutingOneWayViewHolder.BindView(Field as CommutingOneWaySwitch);

            return convertView;
        }

        public override void OnListItemClick(
            object sender,
            View view,
            int position,
            long id
            )
        {
        }

        private class CommutingOneWayViewHolder : ViewHolder<CommutingOneWaySwitch>
        {
            private TextView checkboxTitle;
            private CheckBox checkboxValue;
            private View mConvertView;
            internal View ConvertView => mConvertView;
            private CommutingOneWayFieldHolder commutingOneWayFieldHolder;
            private CommutingOneWaySwitch commutingOneWaySwitch;
            public CommutingOneWayViewHolder(View convertView, CommutingOneWayFieldHolder commutingOneWayFieldHolder)
            {
                mConvertView = convertView;
                this.commutingOneWayFieldHolder = commutingOneWayFieldHolder;
                checkboxTitle = mConvertView.FindViewById<TextView>(Resource.Id.commutingOneWayCheckboxTitle);
                checkboxValue = mConvertView.FindViewById<CheckBox>(Resource.Id.commutingOneWayCheckboxValue);
            }

            public override void BindView(CommutingOneWaySwitch commutingOneWaySwitch)
            {
                this.commutingOneWaySwitch = commutingOneWaySwitch;
                checkboxTitle.Text = commutingOneWaySwitch.Title;

                var isFromField = commutingOneWayFieldHolder.mActivity.Intent.HasExtra(MileageCalculationActivity.IsFromField);
                // The default is used only when the IsFromField extra is absent and no tap has
                // happened; for example, without the extra and before any tap the preference value
                // is shown, and after a tap the field's Value is shown.
                checkboxValue.Checked = !isFromField && !IsCheckboxTapped ? Preferences.Instance.MILCommutingDefaultValueOneWay_V5 : (bool)this.commutingOneWaySwitch.Value;
                // Writing back keeps the field equal to what is shown, so the default becomes the
                // stored value even without a tap.
                this.commutingOneWaySwitch.Value = checkboxValue.Checked;
                // The checkbox is editable only when the preference allows it and the mileage
                // model's switch is on.
                checkboxValue.Enabled = Preferences.Instance.IsOneWaySwitchEnabled && (commutingOneWayFieldHolder.Field.Model as Mileage).IsSwitchOn;

                checkboxValue.CheckedChange -= CheckboxCheckedChangeHandler;
                checkboxValue.CheckedChange += CheckboxCheckedChangeHandler;
                StyleHelper.Instance.SetVisual(checkboxValue, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20, -0.053f);
            }

            private void CheckboxCheckedChangeHandler(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                commutingOneWaySwitch.Value = checkboxValue.Checked;
                IsCheckboxTapped = true;

                // The adapter redraw rebinds the rows, and because the flag is now set this row
                // then reads the field's Value.
                commutingOneWayFieldHolder.ParentAdapter.NotifyDataSetChanged();
            }
        }
    }
}
