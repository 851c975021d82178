// Stand-in for Android.Gms.Maps.Model.LatLng (Google Play services): a coordinate pair.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed partial class LatLng : Java.Lang.Object
	{
		/// <summary>
		/// Keeps values as given; Maps clamps latitude and wraps longitude.
		/// </summary>
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
		public override string ToString () => "lat/lng: (" + Latitude + "," + Longitude + ")";
	}
}
