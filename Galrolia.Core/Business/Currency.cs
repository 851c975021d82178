namespace Galrolia.Core.Business
{
    /// <summary>A currency, with its rate to the company's currency.</summary>
    public partial class Currency : Model
    {
        /// <summary>ISO 4217 code, e.g. "EUR".</summary>
        public string Iso { get; set; }

        public string Name { get; set; }

        /// <summary>Value of one unit in the company's currency.</summary>
        public decimal Rate { get; set; } = 1m;

        public string VName => string.IsNullOrEmpty(Name) ? Iso : Iso + " - " + Name;

        public override string ToString() => VName;
    }
}
