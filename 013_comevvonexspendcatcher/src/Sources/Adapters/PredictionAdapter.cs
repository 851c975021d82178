/*
 * Supplies Predictions to a list through the BaseAdapter and IFilterable pair. Filter returns the
 * PredictionFilter built with this adapter and the chosen place type. Each row shows one
 * prediction's description in the lookup_item layout.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Sources.Adapters.Filters;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Galrolia.Core.Services.Google;

namespace com.evvonex.spendcatcher.Sources.Adapters
{
    /// <summary>
    /// Places suggested for the text typed in a stop of the itinerary (places of one kind, in
    /// Country when one is set); the filter asks the map service and puts them in Predictions.
    /// </summary>
    public class PredictionAdapter : BaseAdapter<Prediction>, IFilterable
    {
        private static readonly string TAG = typeof(PredictionAdapter).Name;

        readonly Activity mActivity;
        readonly Filter mFilter;

        public PredictionAdapter(Activity activity, Country country, MapService.PlaceTypeEnum placeType = MapService.PlaceTypeEnum.All)
        {
            mActivity = activity;
            Country = country;
            mFilter = new PredictionFilter(this, placeType);
        }

        public Country Country { get; private set; }

        public List<Prediction> Predictions { get; set; } = new List<Prediction>();

        public Filter Filter => mFilter;

        /// <summary>
        /// A null Predictions counts as zero rows instead of throwing.
        /// </summary>
        public override int Count => Predictions?.Count ?? 0;

        public override Prediction this[int position] => Predictions[position];

        public override long GetItemId(int position)
        {
            // The position is the id, so ids refer to places only until Predictions is replaced.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                // A recycled row is reused and inflated only when none is passed.
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
            }
            var text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
            text.Text = this[position].description;
            StyleHelper.Instance.SetVisual(text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            // The lookup_item image is hidden because predictions have no icon.
            convertView.FindViewById<ImageView>(Resource.Id.searchItemImage).Visibility = ViewStates.Gone;
            return convertView;
        }
    }
}
