/*
 * Supplies place predictions for an autocomplete list. It asks MapService for places that match
 * the typed text, restricted to this filter's place type and the adapter's country, and stores the
 * result on the PredictionAdapter.
 */
using Android.Widget;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using static Android.App.AlertDialog;
using static Android.Widget.Filter;

namespace com.evvonex.spendcatcher.Sources.Adapters.Filters
{
    public class PredictionFilter : Filter
    {
                    
        private readonly MapService.PlaceTypeEnum mPlaceType;
        private readonly PredictionAdapter mAdapter;

        public PredictionFilter(PredictionAdapter adapter, MapService.PlaceTypeEnum placeType)
        {
            this.mAdapter = adapter;
            this.mPlaceType = placeType;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // The background step does no filtering and returns no results; the lookup happens in
            // PublishResults instead.
            constraint?.Dispose();

            return null;
        }

        protected override async void PublishResults(ICharSequence constraint, FilterResults results)
        {
            try
            {
                // A non-empty result refreshes the list, while an empty or null result invalidates
                // it. If the call throws, Predictions becomes an empty list and the adapter is not
                // notified.
                mAdapter.Predictions = (await MapService.Instance.FetchPlacesLocationsAsync(constraint.ToString() ?? string.Empty, mPlaceType, mAdapter.Country)).predictions;
                if (mAdapter.Predictions?.Count > 0)
                {
                    mAdapter.NotifyDataSetChanged();
                }

                else
                {
                    mAdapter.NotifyDataSetInvalidated();
                }
            }
            catch (System.Exception)
            {
                mAdapter.Predictions = new System.Collections.Generic.List<Galrolia.Core.Services.Google.Prediction>();
            }

            constraint?.Dispose();
        }
    }
}
