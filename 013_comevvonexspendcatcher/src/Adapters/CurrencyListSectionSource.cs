/*
 * Serves as the single section of the currency picker list. It keeps the full currency set, plus a
 * second reference that the CurrencyFilter built in the constructor replaces with its filtered
 * result. Count and the indexer both read FilteredCurrencies, so whatever the filter assigns there
 * is what the rows show. Each row is built in code as a text view inside a linear layout, and is
 * bound by a CurrencyViewHolder kept in the view's tag.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The currencies of the currency picker: all of them, or those the last filter kept.
    /// </summary>
    public class CurrencyListSectionSource : AbstractSectionAdapter<Currency, CurrencyDialogAdapter>, IFilterable
    {
        private static readonly string TAG = typeof(CurrencyListSectionSource).Name;

        readonly Filter mFilter;

        public CurrencyListSectionSource(CurrencyDialogAdapter parentAdapter, Activity activity, Currencies currencies) : base(parentAdapter, activity)
        {
            OriginalCurrencies = currencies;
            // Both start as the same collection, so every currency is shown until a filter runs.
            FilteredCurrencies = currencies;
            mFilter = new CurrencyFilter(this);
        }

        public Currencies OriginalCurrencies { get; private set; }

        public Currencies FilteredCurrencies { get; set; }

        public Filter Filter => mFilter;

        /// <summary>
        /// A null filtered set counts as zero rows rather than failing.
        /// </summary>
        public override int Count => FilteredCurrencies?.Count ?? 0;

        public override Currency this[int index] => FilteredCurrencies[index];

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CurrencyViewHolder holder;
            // A recycled view is reused only when its tag is a CurrencyViewHolder; any other view
            // gets a new layout and holder.
            if (convertView == null || !(convertView.Tag is CurrencyViewHolder))
            {
                // The platform's one-line row: a single text view with the Text1 id.
                var row = new TextView(Activity) { Id = Android.Resource.Id.Text1 };
                var layout = new LinearLayout(Activity);
                layout.AddView(row);
                convertView = layout;
                holder = new CurrencyViewHolder(convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = (CurrencyViewHolder)convertView.Tag;
            }
            holder.BindView(this[position]);
            return convertView;
        }
    }
}
