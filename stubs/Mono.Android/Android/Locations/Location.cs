// Stand-in for Android.Locations.Location (Android platform): a position.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object
	{
		/// <summary>
		/// Time starts at the current Unix milliseconds here, while Android's constructor leaves it
		/// at 0.
		/// </summary>
		public Location (string provider) { Provider = provider; Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (); }

		internal static Location FromDevice (string provider)
		{
			var l = AndroidStandIn.Device.Location;
			return l == null ? null : new Location (provider) { Latitude = l.Value.Latitude, Longitude = l.Value.Longitude, Accuracy = 5 };
		}

		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }
		public float Accuracy { get; set; }
		public float Speed { get; set; }
		public float Bearing { get; set; }
		public long Time { get; set; }
		public bool HasAccuracy => Accuracy > 0;

		/// <summary>
		/// Uses a sphere of radius 6371 km, unlike Android's ellipsoid formula, so distances differ
		/// slightly.
		/// </summary>
		public float DistanceTo (Location dest)
		{
			var r = 6371000.0;
			var dLat = (dest.Latitude - Latitude) * Math.PI / 180;
			var dLon = (dest.Longitude - Longitude) * Math.PI / 180;
			var a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) + Math.Cos (Latitude * Math.PI / 180) * Math.Cos (dest.Latitude * Math.PI / 180) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			return (float) (r * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a)));
		}
	}
}
