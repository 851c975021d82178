using System;
using System.Collections.Generic;

namespace Galrolia.Core.Business
{
    /// <summary>A travel request: where and when, and the flights, stays and car rentals it asks for.</summary>
    public partial class Travel : Model
    {
        public string Name { get; set; }

        public string Destination { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        /// <summary>The estimated cost, in the company's currency.</summary>
        public double EstimatedAmount { get; set; }

        public string CurrencyIso { get; set; }

        public List<TravelBooking> Flights { get; set; } = new List<TravelBooking>();

        public List<TravelBooking> Stays { get; set; } = new List<TravelBooking>();

        public List<TravelBooking> CarRentals { get; set; } = new List<TravelBooking>();

        public bool CanShowFlight => Flights.Count > 0;

        public bool CanShowStay => Stays.Count > 0;

        public bool CanShowCarRental => CarRentals.Count > 0;

        public override string ToString() => Name;
    }

    /// <summary>One booking asked for by a travel request (a flight, a stay, a car rental).</summary>
    public class TravelBooking
    {
        /// <summary>What is booked, e.g. "OSL - FRA" or the hotel's name.</summary>
        public string Description { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public double Amount { get; set; }
    }
}
