using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>The currencies amounts may be in.</summary>
    public partial class Currencies : CachedCollection<Currency>
    {
        protected override string FetchPath => "currencies";

        protected override string CacheName => "currencies";

        /// <summary>
        /// The currency with this id from the list; when it is not in the list and
        /// <paramref name="fetchIfMissing"/> is true, asked from the server and added.
        /// </summary>
        public async Task<Currency> GetValueByIdAsync(int id, bool fetchIfMissing)
        {
            Currency currency = this.FirstOrDefault(c => c.Id == id);
            if (currency == null && fetchIfMissing)
            {
                currency = await ApiClient.Instance.GetAsync<Currency>("currencies/" + id).ConfigureAwait(false);
                if (currency != null)
                {
                    Add(currency);
                }
            }
            return currency;
        }

        public new Currencies SearchWith(string text) => Search<Currencies>(text);

        protected override bool Matches(Currency item, string lowerText)
        {
            return Contains(item.Iso, lowerText) || Contains(item.Name, lowerText);
        }
    }
}
