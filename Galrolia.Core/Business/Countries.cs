using System.Collections.Generic;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>The countries, with their states and cities after them.</summary>
    public partial class Countries : CachedCollection<Country>
    {
        protected override string FetchPath => "countries";

        protected override string CacheName => "countries";

        /// <summary>The countries used last (most recent first), shown above the others.</summary>
        public List<Country> RecentlyUsedCountry { get; } = new List<Country>();

        protected override void OnLoaded(List<Country> loaded)
        {
            Dictionary<int, Country> byId = loaded.GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
            foreach (Country country in loaded)
            {
                int level = 1;
                int parent = country.ParentId;
                while (parent != 0 && byId.TryGetValue(parent, out Country up) && level < 10)
                {
                    level++;
                    parent = up.ParentId;
                }
                country.PaddingLeft = level;
            }
        }

        /// <summary>The country followed by its states and cities (depth first).</summary>
        public Countries GetStatesOrCities(Country country)
        {
            var result = new Countries { Owner = Owner };
            if (country == null) return result;
            result.Add(country);
            AddChildren(result, country.Id);
            return result;
        }

        /// <summary>The country with its states and cities, narrowed to those matching the text.</summary>
        public Countries SearchStatesOrCitiesWith(string text, Country country)
        {
            return GetStatesOrCities(country).SearchWith(text);
        }

        void AddChildren(Countries result, int parentId)
        {
            foreach (Country child in this.Where(c => c.ParentId == parentId && c.Id != parentId).ToList())
            {
                result.Add(child);
                AddChildren(result, child.Id);
            }
        }

        /// <summary>The countries whose name or ISO code contains the text; they are marked IsMatched.</summary>
        public new Countries SearchWith(string text)
        {
            foreach (Country country in this)
            {
                country.IsMatched = false;
            }
            Countries found = Search<Countries>(text);
            if (!string.IsNullOrWhiteSpace(text))
            {
                found.ToList().ForEach(country => country.IsMatched = true);
            }
            return found;
        }

        protected override bool Matches(Country item, string lowerText)
        {
            return Contains(item.Name, lowerText) || Contains(item.IsoName, lowerText);
        }
    }
}
