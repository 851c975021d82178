using System.Collections.Generic;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>A saved (favourite) journey of the user: its stops and the distance between them.</summary>
    public partial class Journey : Model
    {
        public string Name { get; set; }

        public Itinerary Itinerary { get; set; } = new Itinerary();

        /// <summary>The journey's total distance (sum of the legs).</summary>
        public double TotalQuantity { get; set; }

        /// <summary>The stops, in driving order; each holds the distance from the one before.</summary>
        public List<MileageSegment> Segments { get; set; } = new List<MileageSegment>();

        public override string ToString() => Name;
    }

    /// <summary>Where a journey starts and ends, as shown.</summary>
    public class Itinerary
    {
        public string Departure { get; set; }

        public string Arrival { get; set; }
    }

    /// <summary>What the server computed for a mileage: distance per leg, total, rate and amount.</summary>
    public class MileageCalculated
    {
        public List<double> Distances { get; set; } = new List<double>();

        /// <summary>Total distance driven (after a manual override, if any).</summary>
        public double Distance { get; set; }

        /// <summary>Distance from the stops alone (before any override).</summary>
        public double CalculatedDistance { get; set; }

        /// <summary>Commuting distance taken off the distance paid.</summary>
        public double CommutingDeduction { get; set; }

        /// <summary>The distance paid: business distance less the commuting deduction.</summary>
        public double PaidDistance { get; set; }

        public double Rate { get; set; }

        public double Amount { get; set; }

        /// <summary>Text about the taxable part, when the company pays above the tax-free rate.</summary>
        public string TaxableValueMsg { get; set; }
    }
}
