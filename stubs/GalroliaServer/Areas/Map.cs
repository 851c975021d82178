using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>A place of the server's gazetteer: a city, an address or an establishment, with its coordinates.</summary>
    public class Place
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>ISO code of the place's country.</summary>
        public string CountryIso { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        /// <summary>City, Address or Establishment.</summary>
        public string Type { get; set; }

        public string Description => string.IsNullOrEmpty(Address) ? Name : Name + ", " + Address;
    }

    public partial class DataStore
    {
        public List<Place> Gazetteer { get; set; } = new List<Place>();

        public Place GetPlace(string id) => Gazetteer.FirstOrDefault(p => p.Id == id);

        /// <summary>Adds an area's label texts (its seed's "labels": language name to texts) where the languages seed has none.</summary>
        public void AddLabelTexts(JToken labels)
        {
            if (!(labels is JObject byLanguage)) return;
            foreach (JProperty language in byLanguage.Properties())
            {
                if (!LabelTexts.TryGetValue(language.Name, out Dictionary<string, string> texts))
                {
                    LabelTexts[language.Name] = texts = new Dictionary<string, string>();
                }
                foreach (JProperty text in ((JObject)language.Value).Properties())
                {
                    if (!texts.ContainsKey(text.Name))
                    {
                        texts[text.Name] = (string)text.Value;
                    }
                }
            }
        }

        /// <summary>Adds an area's company settings (its seed's "preferences") to the company's.</summary>
        public void AddCompanyPreferences(JToken preferences)
        {
            if (preferences is JObject settings)
            {
                Company.Preferences.Merge(settings, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            }
        }

        /// <summary>Great-circle distance between two coordinates, in kilometres.</summary>
        public static double DistanceKm(double lat1, double lng1, double lat2, double lng2)
        {
            const double EarthRadiusKm = 6371.0088;
            double dLat = (lat2 - lat1) * Math.PI / 180d;
            double dLng = (lng2 - lng1) * Math.PI / 180d;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(lat1 * Math.PI / 180d) * Math.Cos(lat2 * Math.PI / 180d) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1d, Math.Sqrt(a)));
        }

        /// <summary>The distance in the company's mileage unit ("KM" or "MI"), to one decimal.</summary>
        public double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            double km = DistanceKm(lat1, lng1, lat2, lng2);
            string unit = (string)Company.Preferences["MilUnit"];
            return Math.Round(string.Equals(unit, "MI", StringComparison.OrdinalIgnoreCase) ? km / 1.609344 : km, 1, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Places autocomplete, the country of a coordinate and routes between two places, all from the
    /// gazetteer in the seed (no outside map service): the country is that of the nearest place
    /// within 300 km, a route is the great circle between the places.
    /// </summary>
    public class MapArea : IArea
    {
        public const int UnknownPlace = -801;
        const double NearestPlaceLimitKm = 300d;

        public string SeedKey => "gazetteer";

        public int Order => 20;

        public void Load(DataStore store, JToken seed)
        {
            store.Gazetteer = seed?.ToObject<List<Place>>() ?? new List<Place>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/map/places", (HttpContext context, string text, string type, string country) => store.WithUser(context, user =>
            {
                string lower = (text ?? string.Empty).Trim().ToLowerInvariant();
                IEnumerable<Place> found = store.Gazetteer.Where(p => lower.Length > 0
                    && (p.Name.ToLowerInvariant().Contains(lower) || (p.Address ?? string.Empty).ToLowerInvariant().Contains(lower)));
                if (!string.IsNullOrEmpty(country))
                {
                    found = found.Where(p => string.Equals(p.CountryIso, country, StringComparison.OrdinalIgnoreCase));
                }
                switch (type)
                {
                    case "Cities":
                        found = found.Where(p => p.Type == "City");
                        break;
                    case "Address":
                        found = found.Where(p => p.Type == "Address");
                        break;
                    case "Establishment":
                        found = found.Where(p => p.Type == "Establishment");
                        break;
                }
                var predictions = found.OrderBy(p => p.Name.ToLowerInvariant().StartsWith(lower) ? 0 : 1).ThenBy(p => p.Name).Take(10)
                    .Select(p => new { place_id = p.Id, description = p.Description, name = p.Name, country = p.CountryIso, lat = p.Lat, lng = p.Lng }).ToList();
                return Api.Json(new { predictions });
            }));

            app.MapGet("/api/map/country", (HttpContext context, string lat, string lng) => store.WithUser(context, user =>
            {
                if (!double.TryParse(lat, NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
                    || !double.TryParse(lng, NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
                {
                    return Api.Error(StatusCodes.Status400BadRequest, UnknownPlace, "The coordinate is not valid.");
                }
                Place nearest = store.Gazetteer.OrderBy(p => DataStore.DistanceKm(latitude, longitude, p.Lat, p.Lng)).FirstOrDefault();
                bool near = nearest != null && DataStore.DistanceKm(latitude, longitude, nearest.Lat, nearest.Lng) <= NearestPlaceLimitKm;
                return Api.Json(new { IsoName = near ? nearest.CountryIso : null });
            }));

            app.MapGet("/api/map/directions", (HttpContext context, string from, string to) => store.WithUser(context, user =>
            {
                Place start = PlaceOrPoint(store, from);
                Place end = PlaceOrPoint(store, to);
                if (start == null || end == null)
                {
                    return Api.Error(StatusCodes.Status404NotFound, UnknownPlace, "This place is not known.");
                }
                const int Steps = 16;
                var path = new List<object>();
                for (int i = 0; i <= Steps; i++)
                {
                    double[] point = Interpolate(start.Lat, start.Lng, end.Lat, end.Lng, i / (double)Steps);
                    path.Add(new { lat = point[0], lng = point[1] });
                }
                return Api.Json(new { Path = path, Distance = store.Distance(start.Lat, start.Lng, end.Lat, end.Lng) });
            }));
        }

        /// <summary>A gazetteer place by id, or a point given as "lat,lng".</summary>
        static Place PlaceOrPoint(DataStore store, string idOrPoint)
        {
            Place place = store.GetPlace(idOrPoint);
            if (place != null || string.IsNullOrEmpty(idOrPoint)) return place;
            string[] parts = idOrPoint.Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double lat)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double lng)
                && Math.Abs(lat) <= 90 && Math.Abs(lng) <= 180)
            {
                return new Place { Id = idOrPoint, Name = idOrPoint, Lat = lat, Lng = lng };
            }
            return null;
        }

        /// <summary>The point at <paramref name="fraction"/> of the great circle from the first coordinate to the second.</summary>
        static double[] Interpolate(double lat1, double lng1, double lat2, double lng2, double fraction)
        {
            double φ1 = lat1 * Math.PI / 180d, λ1 = lng1 * Math.PI / 180d, φ2 = lat2 * Math.PI / 180d, λ2 = lng2 * Math.PI / 180d;
            double δ = DataStore.DistanceKm(lat1, lng1, lat2, lng2) / 6371.0088;
            if (δ < 1e-12)
            {
                return new[] { lat1, lng1 };
            }
            double a = Math.Sin((1 - fraction) * δ) / Math.Sin(δ);
            double b = Math.Sin(fraction * δ) / Math.Sin(δ);
            double x = a * Math.Cos(φ1) * Math.Cos(λ1) + b * Math.Cos(φ2) * Math.Cos(λ2);
            double y = a * Math.Cos(φ1) * Math.Sin(λ1) + b * Math.Cos(φ2) * Math.Sin(λ2);
            double z = a * Math.Sin(φ1) + b * Math.Sin(φ2);
            return new[] { Math.Atan2(z, Math.Sqrt(x * x + y * y)) * 180d / Math.PI, Math.Atan2(y, x) * 180d / Math.PI };
        }
    }
}
