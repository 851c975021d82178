/*
 * Field holder for the commuting distance row. GetView inflates the row and its view holder, or
 * reuses both, and binds the current field. OnListItemClick runs the same integer dialog flow as
 * the view holder's own click handler. The two static flags are shared by every instance and are
 * set by the dialog callbacks and the switch handler.
 */
using System;

using Android.Content.Res;
using Android.Views;
using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;

using Object = Java.Lang.Object;

namespace com.evvonex.spendcatcher
{
    public partial class NewCommutingDistanceFieldHolder : AbstractFieldHolder
    {
        /// <summary>
        /// Once true, BindView keeps each model's switch state instead of the preference default.
        /// </summary>
        public static bool IsCheckboxTapped { get; set; }
        public static bool IsMainViewTapped { get; set; }

        /// <summary>
        /// Row inflated by this holder; reuse happens only when the list hands back this exact
        /// view.
        /// </summary>
        private Android.Views.View mRowView;

        public NewCommutingDistanceFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Android.App.Activity activity)
            : base(parentAdapter, activity)
        {
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent, Field @field)
        {
            Field = @field;
            NewCommutingDistanceViewHolder holder = null;

            // A new row and holder are built when there is no view, no stored holder, or the
            // offered view is not this holder's own row, e.g. a row inflated by another field
            // holder.
            if (convertView == null || Tag == null || convertView != mRowView)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemwithduration, parent, false);
                holder = new NewCommutingDistanceViewHolder(convertView, this);
                mRowView = convertView;
                // The view's tag points back to this field holder, while the holder's own Tag
                // keeps the view holder for later calls.
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = holder;
            }
            else
            {
                holder = Tag as NewCommutingDistanceViewHolder;
            }

            // As-cast: a field that is not a CommutingDistanceNew reaches BindView as null.
            holder.BindView(Field as CommutingDistanceNew);

            return convertView;
        }

        public override void OnListItemClick(object sender, Android.Views.View view, int position, long id)
        {
            // Same guard as the view holder's click (editable and switched on). A positive answer
            // that differs from the current value sets EnteredCommuting and Field.Value, then
            // refreshes the list.
            if (Field.IsEditable &&
                (Field.Model as Mileage).IsSwitchOn)
            {
                int value = Field.GetValue<int>();
                (new Fragments.IntegerDialogFragment(value, Resource.Layout.editcurrency, Resource.Id.editcurrency,
                        (a, e) =>
                        {
                            if (e.ButtonType == Fragments.DialogArgsObject<int>.ButtonTypeEnum.PositiveButton && e.Object != Field.GetValue<int>())
                            {
                                IsMainViewTapped = true;
                                (Field.Model as Mileage).EnteredCommuting = (long)e.Object;
                                Field.Value = e.Object;
                                ParentAdapter.NotifyDataSetChanged();
                            }
                        })
                { mTitle = Field.Title, mNegativeTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.cancel), mPositiveTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.ok), Field = Field }).ShowAllowingStateLoss((ParentAdapter as Helpers.IChildFragmentManager).GetChildFragmentManager());
            }
        }
    }
}
