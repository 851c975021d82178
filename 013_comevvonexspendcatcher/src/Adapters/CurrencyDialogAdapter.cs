using Android.App;
using Android.Widget;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The currency picker's list: one section holding the logged user's currencies, filtered by
    /// the text typed in the picker. A list position is a position in the (filtered) currencies.
    /// </summary>
    public class CurrencyDialogAdapter : BaseSectionAdapter<Currency>, IFilterable
    {
        private static readonly string TAG = typeof(CurrencyDialogAdapter).Name;

        /// <summary>True while a search text is typed.</summary>
        public bool mFilterIsInvoked { get; set; }

        public CurrencyDialogAdapter(Activity activity) : base(activity)
        {
        }

        public Filter Filter => (GetSection(0) as CurrencyListSectionSource)?.Filter;

        public override int SectionCount => 1;

        public override BaseAdapter<Currency> InstantiateSection(int position)
        {
            return position == 0 ? new CurrencyListSectionSource(this, mActivity, LoggedUser.Instance.Currencies) : null;
        }
    }
}
