using System.Linq;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>A country, or a state or city of one (<see cref="ParentId"/>).</summary>
    public partial class Country : Model
    {
        public string Name { get; set; }

        /// <summary>ISO 3166 code, e.g. "DE".</summary>
        public string IsoName { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>The country or state this one lies in; 0 for a country.</summary>
        public int ParentId { get; set; }

        /// <summary>Drawable name of the flag, as the server gives it (may be empty).</summary>
        public string ResourceName { get; set; }

        public bool HasParent => ParentId != 0;

        /// <summary>Depth in the list: 1 for a country, 2 for a state, 3 for a city.</summary>
        [JsonIgnore]
        public int PaddingLeft { get; internal set; } = 1;

        public string VName => Name;

        public string VResourceName => ResourceName;

        /// <summary>The country's own currency.</summary>
        [JsonIgnore]
        public Currency Currency => LoggedUser.Instance.Currencies.FirstOrDefault(c => c.Id == CurrencyId);

        [JsonIgnore]
        public bool IsSelected { get; set; }

        /// <summary>True while the country matches the current search.</summary>
        [JsonIgnore]
        public bool IsMatched { get; set; }

        public override string ToString() => Name;
    }
}
