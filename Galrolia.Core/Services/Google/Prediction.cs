using System.Collections.Generic;

namespace Galrolia.Core.Services.Google
{
    /// <summary>One place suggested for a typed text (places autocomplete).</summary>
    public class Prediction
    {
        public string place_id { get; set; }

        /// <summary>The place as shown: name and address.</summary>
        public string description { get; set; }

        public string name { get; set; }

        public string country { get; set; }

        public double lat { get; set; }

        public double lng { get; set; }

        public override string ToString() => description;
    }

    /// <summary>The places suggested for a typed text.</summary>
    public class PlacesResult
    {
        public List<Prediction> predictions { get; set; } = new List<Prediction>();
    }

    /// <summary>A point of a route.</summary>
    public class Coordinate
    {
        public double lat { get; set; }

        public double lng { get; set; }
    }

    /// <summary>A route between two places: its path and its distance.</summary>
    public class Directions
    {
        public List<Coordinate> Path { get; set; } = new List<Coordinate>();

        /// <summary>Distance in the company's mileage unit.</summary>
        public double Distance { get; set; }
    }
}
