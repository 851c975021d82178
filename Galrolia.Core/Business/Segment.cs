using System;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>One part of a trip (a stop of a mileage, a country and time span of an allowance).</summary>
    public partial class Segment : Model
    {
    }

    /// <summary>
    /// One stop of a mileage: a place with its coordinates, and the distance driven from the
    /// previous stop (filled by the mileage calculation or a saved journey).
    /// </summary>
    public partial class MileageSegment : Segment
    {
        string locationAliasName;
        string address;
        double latitude;
        double longitude;
        double distance;

        /// <summary>The name the user knows the place by ("Office Hamburg"); empty while no place is chosen.</summary>
        public string LocationAliasName
        {
            get { return locationAliasName; }
            set { SetProperty(ref locationAliasName, value); }
        }

        public string Address
        {
            get { return address; }
            set { SetProperty(ref address, value); }
        }

        /// <summary>ISO code of the place's country.</summary>
        public string CountryIso { get; set; }

        public double Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        public double Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        /// <summary>Distance from the previous stop (0 for the first).</summary>
        public double Distance
        {
            get { return distance; }
            set { SetProperty(ref distance, value); }
        }

        /// <summary>A place has been chosen for the stop.</summary>
        [JsonIgnore]
        public bool HasLocation => !string.IsNullOrEmpty(LocationAliasName) || !string.IsNullOrEmpty(Address);

        /// <summary>The text the forms show for the stop.</summary>
        [JsonIgnore]
        public string VName => !string.IsNullOrEmpty(LocationAliasName) ? LocationAliasName : Address;

        public override string ToString() => VName;
    }

    /// <summary>The stops of a mileage, in driving order (also the favourite locations of a search).</summary>
    public partial class MileageSegments : SGCollection<MileageSegment>
    {
        public MileageSegments()
        {
        }

        public MileageSegments(Model owner) : base(owner)
        {
        }

        /// <summary>True while the stops come from a saved journey (the map shows it as such).</summary>
        public static bool IsSavedItinerarySelected { get; set; }

        public new MileageSegments SearchWith(string text) => Search<MileageSegments>(text);

        protected override bool Matches(MileageSegment item, string lowerText)
        {
            return Contains(item.LocationAliasName, lowerText) || Contains(item.Address, lowerText);
        }
    }
}
