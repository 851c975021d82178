/*
 * Narrows a list of vehicles or vehicle categories to the entries matching typed text.
 * PerformFiltering copies the adapter's OriginalModels into a typed collection, searches it with
 * the lowercased constraint and wraps the matches for FilterResults. PublishResults unwraps them
 * into FilteredModels and refreshes the adapter. OriginalModels is only read here, so every
 * constraint is matched against the full list.
 */
using System;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Filters
{
    public class CommonLookUpFieldFilter : Filter
    {
        private CommonLookUpFieldAdapter adapter;
        /// <summary>
        /// Chooses the collection type built in PerformFiltering. Only TYPE_VEHICLE and
        /// TYPE_VEHICLE_CATEGORY are handled there, and any other value leaves the holder null.
        /// </summary>
        private LookUpFieldType lookUpFieldType;

        public CommonLookUpFieldFilter(CommonLookUpFieldAdapter adapter, LookUpFieldType lookUpFieldType) : base()
        {
            this.adapter = adapter;
            this.lookUpFieldType = lookUpFieldType;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Invariant lowercasing keeps matching independent of the device locale. The
            // constraint must not be null, because ToString is called on it.
            string constraintString = constraint.ToString().ToLowerInvariant();
            FilterResults results = new FilterResults();
            JavaObjectHolder<SGCollection<Model>> modelsHolder = null;

            switch (lookUpFieldType)
            {
                case LookUpFieldType.TYPE_VEHICLE:
                    modelsHolder = new JavaObjectHolder<SGCollection<Model>>(getVehicles().SearchWith(constraintString));
                    break;
                case LookUpFieldType.TYPE_VEHICLE_CATEGORY:
                    modelsHolder = new JavaObjectHolder<SGCollection<Model>>(getVehicleCategories().SearchWith(constraintString));
                    break;
               
            }

            // FilterResults.Values takes a Java object, so the managed collection travels inside a
            // JavaObjectHolder. PublishResults casts back to this exact holder type.
            results.Values = modelsHolder;
            results.Count = modelsHolder.Instance.Count;
            return results;
        }

        private Vehicles getVehicles()
        {

            Vehicles vehicles = new Vehicles();
            foreach (Model model in this.adapter.OriginalModels)
            {
                // The as cast gives null for a model that is not a Vehicle, so such a model is
                // added as a null entry instead of throwing.
                vehicles.Add(model as Vehicle);
            }
            return vehicles;
            
        }
        private VehicleCategories getVehicleCategories()
        {
            VehicleCategories vehicles = new VehicleCategories();
            foreach (Model model in this.adapter.OriginalModels)
            {
                vehicles.Add(model as VehicleCategory);
            }
            return vehicles;
        }

        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            this.adapter.FilteredModels = ((JavaObjectHolder<SGCollection<Model>>)results.Values).Instance;

            this.adapter.NotifyDataSetChanged();
        }
    }
}
