/*
 * Renders one allocation dimension row of a report template, showing department, project and
 * percentage with localized titles, and ignores taps. GetView inflates the layout once per holder,
 * keeps the view holder in the holder's Tag and a wrapped reference to the holder in the view's
 * Tag, then rebinds the field on each call. The view holder hides the department and project pairs
 * when their names are empty, and styles each title and value pair through FieldHolderFactory.
 */
using com.evvonex.spendcatcher.Helpers;
using Android.Widget;
using Android.App;
using Galrolia.Core.Business;
using Android.Views;
using Galrolia.Core;

namespace com.evvonex.spendcatcher
{
    public class TemplateDimensionFieldHolder : AbstractFieldHolder
    {
        public TemplateDimensionFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity)
            : base(parentAdapter, activity)
        { }

        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            this.Field = field;

            TemplateDimensionViewHolder viewHolder = null;

            // A new layout is inflated only when there is no recycled view or this holder has no
            // cached view holder yet; otherwise the cached one is rebound.
            if (convertView == null || Tag == null)
            {
                convertView = this.mActivity.LayoutInflater.Inflate(Resource.Layout.template_dimension, parent, false);

                //The ViewHolder will buffer the assess to the individual fields of the layout
                viewHolder = new TemplateDimensionViewHolder(convertView);

                // The view keeps a reference back to this holder, wrapped in JavaObjectHolder
                // because a view's Tag holds a Java object.
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);

                //set view holder on convert view using tags
                Tag = viewHolder;
            }
            else
            {
                //Get the ViewHolder back to get fast access to the xml field
                viewHolder = Tag as TemplateDimensionViewHolder;
            }

            viewHolder.BindView(Field);

            return convertView;
        }

        /// <summary>
        /// Tapping an allocation dimension row has no effect.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        /// <summary>
        /// Looks up the row's text views once in the constructor, so each bind only sets text,
        /// visibility and style.
        /// </summary>
        private class TemplateDimensionViewHolder : ViewHolder<Field>
        {

            TextView mCostCenterTitleView;
            TextView mTaskTitleView;
            TextView mCostCenterValueView;
            TextView mPercentageTitleView;
            TextView mTaskValueView;
            TextView mPercentageValueView;
            View mDivideHeader;
            View mDividerRight;

            public TemplateDimensionViewHolder(View convertView)
            {
                mCostCenterTitleView = convertView.FindViewById<TextView>(Resource.Id.costCenterTitleView);
                mTaskTitleView = convertView.FindViewById<TextView>(Resource.Id.taskTitleView);
                mPercentageTitleView = convertView.FindViewById<TextView>(Resource.Id.percentageTitleView);
                mCostCenterValueView = convertView.FindViewById<TextView>(Resource.Id.costCenterValueView);
                mPercentageValueView = convertView.FindViewById<TextView>(Resource.Id.percentageValueView);
                mTaskValueView = convertView.FindViewById<TextView>(Resource.Id.taskValueView);
                mDivideHeader = convertView.FindViewById<Android.Views.View>(Resource.Id.divider_header);
                mDividerRight = convertView.FindViewById<Android.Views.View>(Resource.Id.divider_right);
            }

            public override void BindView(Field field)
            {
                // A null field or a field of any other type leaves the views untouched, so a
                // recycled row keeps its previous content.
                if (field != null && field is ReportFieldTemplateAllocationDimension)
                {
                    ReportFieldTemplateAllocationDimension fieldDimension = field as ReportFieldTemplateAllocationDimension;

                    // Title and value are shown or hidden together; a null or empty department
                    // name collapses both with Gone, so they take no space.
                    if (!string.IsNullOrEmpty(fieldDimension.DepartmentName))
                    {
                        mCostCenterValueView.Text = fieldDimension.DepartmentName;
                        mCostCenterTitleView.Visibility = mCostCenterValueView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        mCostCenterTitleView.Visibility = mCostCenterValueView.Visibility = ViewStates.Gone;
                    }

                    if (!string.IsNullOrEmpty(fieldDimension.ProjectName))
                    {
                        mTaskValueView.Text = fieldDimension.ProjectName;
                        mTaskTitleView.Visibility = mTaskValueView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        mTaskTitleView.Visibility = mTaskValueView.Visibility = ViewStates.Gone;
                    }

                    // The percentage pair has no visibility check and is always shown, even when
                    // its text is empty.
                    mPercentageValueView.Text = fieldDimension.Percentage;

                    // Titles come from the logged user's label set and are looked up again on
                    // every bind.
                    mCostCenterTitleView.Text = LoggedUser.Instance.Labels.GetLabel(Galrolia.Core.Business.Labels.LabelEnum.TrxAllocationDimensionDepartmentLabel);
                    mTaskTitleView.Text = LoggedUser.Instance.Labels.GetLabel(Galrolia.Core.Business.Labels.LabelEnum.TrxAllocationDimensionProjectLabel);
                    mPercentageTitleView.Text = LoggedUser.Instance.Labels.GetLabel(Galrolia.Core.Business.Labels.LabelEnum.TrxAllocationDimensionPercentageLabel);


                    // Styles are reapplied on each bind, including for pairs that are hidden.
                    setStyel(mCostCenterTitleView, mCostCenterValueView);
                    setStyel(mTaskTitleView, mTaskValueView);
                    setStyel(mPercentageTitleView, mPercentageValueView);
                }
            }

            /// <summary>
            /// Applies the value style with false as its second argument, then the title style,
            /// both from FieldHolderFactory.
            /// </summary>
            private void setStyel(TextView titleView, TextView valueView)
            {
                FieldHolderFactory.FieldValueStyle(valueView, false);
                FieldHolderFactory.FieldTitleStyle(titleView);
            }
        }
    }
}
