using System;

namespace Galrolia.Core.Business
{
    /// <summary>The fixed price of one unit of a product over a period.</summary>
    public partial class FixedRate
    {
        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        /// <summary>Price of one unit, in the company's currency.</summary>
        public double Rate { get; set; }
    }
}
