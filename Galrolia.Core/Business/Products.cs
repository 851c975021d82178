/*
 * Holds the categories the user may book on as a cached collection, with travel and non-travel
 * views and text search. Each view is a new list of the current items, marked loaded and given the
 * same owner. A search matches the name, the category name or its group.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>The expense categories the user may book on, with their forms.</summary>
    public partial class Products : CachedCollection<Product>
    {
        public Products()
        {
        }

        Products(IEnumerable<Product> products) : this()
        {
            ReplaceAll(products);
            Loaded = true;
        }

        protected override string FetchPath => "products";

        protected override string CacheName => "products";

        /// <summary>The categories an expense may be booked on (the list itself).</summary>
        public Products ExpenseProducts => this;

        /// <summary>
        /// Built anew on each read, so a view taken earlier misses items added later.
        /// </summary>
        public Products TravelProduct => new Products(this.Where(p => p.IsTravel)) { Owner = Owner };

        public Products NonTravelProduct => new Products(this.Where(p => !p.IsTravel)) { Owner = Owner };

        public Product GetById(int id) => this.FirstOrDefault(p => p.Id == id);

        /// <summary>
        /// Hides the base SearchWith so the result is typed as Products.
        /// </summary>
        public new Products SearchWith(string text) => Search<Products>(text);

        protected override bool Matches(Product item, string lowerText)
        {
            return Contains(item.Name, lowerText) || Contains(item.ExpenseCategory?.Name, lowerText) || Contains(item.ExpenseCategory?.GroupName, lowerText);
        }
    }
}
