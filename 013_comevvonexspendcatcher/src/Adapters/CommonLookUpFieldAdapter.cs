/*
 * Lists vehicles or vehicle categories for a lookup field and exposes a filter for narrowing them.
 * The full collection is kept in OriginalModels, while Count, the indexer and GetView read only
 * FilteredModels, which starts as the same collection instance. The filter is built once in the
 * constructor with this adapter and the lookup type, and the Filter property returns that
 * instance. Every row uses the lookup_item layout, and the model's runtime type picks the view
 * holder that fills it.
 */
using Android;
using Android.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using com.evvonex.spendcatcher.Filters;
using Galrolia.Core.Business;
using Galrolia.Core.Web.Responses;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Utils.Settings;
using Plugin.Connectivity;

namespace com.evvonex.spendcatcher.Adapters
{
    public class CommonLookUpFieldAdapter : BaseAdapter<Model>, IFilterable
    {
        private static readonly string TAG = typeof(CommonLookUpFieldAdapter).Name;
        private readonly Activity mActivity;
        /// <summary>
        /// Created once in the constructor and handed out unchanged by the Filter property.
        /// </summary>
        public Filter mCommonFilter { get; private set; }
        public bool mFilterIsInvoked { get; set; }
        public SGCollection<Model> FilteredModels { get; set; }
        public SGCollection<Model> OriginalModels { get; set; }

        public CommonLookUpFieldAdapter(Activity activity, LookUpFieldType lookUpFieldType, SGCollection<Model> modelCollection)
        {
            mActivity = activity;
            mCommonFilter = new CommonLookUpFieldFilter(this, lookUpFieldType);
            OriginalModels = modelCollection;
            // Both properties start out pointing at the same collection, so until FilteredModels
            // is replaced or changed, the list shows every original model.
            FilteredModels = OriginalModels;
        }

        public override int Count
        {
            get
            {
                return FilteredModels.Count;
            }
        }

        public override Model this[int index]
        {
            get
            {
                return FilteredModels[index];
            }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions in the filtered list, so the same model can get a different id
            // after filtering.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Model model = this[position];

            // Anything that is not a Vehicle is treated as a VehicleCategory and cast with as.
            if (model is Vehicle)
            {
                VehicleLookupItemViewHolder vehicleLookupItemViewHolder = null;
                // A recycled row is reused when it carries a holder in its Tag. Otherwise the
                // layout is inflated and the new holder is stored in Tag, so later calls skip the
                // FindViewById lookups.
                if ((convertView == null) || (convertView.Tag == null))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
                    vehicleLookupItemViewHolder = new VehicleLookupItemViewHolder(convertView);
                    convertView.Tag = vehicleLookupItemViewHolder;
                }
                else
                {
                    vehicleLookupItemViewHolder = convertView.Tag as VehicleLookupItemViewHolder;
                }

                vehicleLookupItemViewHolder.BindView(this[position] as Vehicle);
            }
            else
            {
                VehicleCategoryLookupItemViewHolder vehicleCategoryLookupItemViewHolder = null;
                if ((convertView == null) || (convertView.Tag == null))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
                    vehicleCategoryLookupItemViewHolder = new VehicleCategoryLookupItemViewHolder(convertView);
                    convertView.Tag = vehicleCategoryLookupItemViewHolder;
                }
                else
                {
                    vehicleCategoryLookupItemViewHolder = convertView.Tag as VehicleCategoryLookupItemViewHolder;
                }

                vehicleCategoryLookupItemViewHolder.BindView(this[position] as VehicleCategory);
            }

            return convertView;
        }

        public Filter Filter
        {
            get
            {
                return mCommonFilter;
            }
        }

        #region view holders
        /// <summary>
        /// Shows the category's MileageRateName as the row text and hides the row image.
        /// </summary>
        class VehicleCategoryLookupItemViewHolder : ViewHolder<VehicleCategory>
        {
            public VehicleCategoryLookupItemViewHolder(View convertView)
            {
                convertView.setSelector(null);
                Text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
                Image = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
            }

            TextView Text { get; set; }
            ImageView Image { get; set; }

            public override void BindView(VehicleCategory vehicleCategory)
            {
                Text.Text = vehicleCategory.MileageRateName;
                // Styling is reapplied on each bind because the text view may come from a recycled
                // row.
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

                Image.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Same layout as the category holder, but the row text is the vehicle's licence plate
        /// number.
        /// </summary>
        class VehicleLookupItemViewHolder : ViewHolder<Vehicle>
        {
            public VehicleLookupItemViewHolder(View convertView)
            {
                convertView.setSelector(null);
                Text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
                Image = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
            }

            TextView Text { get; set; }
            ImageView Image { get; set; }

            public override void BindView(Vehicle vehicle)
            {
                Text.Text = vehicle.LicensePlateNumber;
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

                Image.Visibility = ViewStates.Gone;
            }
        }
        #endregion
    }
}
