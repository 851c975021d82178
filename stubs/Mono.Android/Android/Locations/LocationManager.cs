// Stand-in for Android.Locations.LocationManager (Android platform): providers are on when the host gave a location.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string PassiveProvider = "passive";

		internal LocationManager () { }

		public bool IsProviderEnabled (string provider) => AndroidStandIn.Device.Location != null;

		public Location GetLastKnownLocation (string provider) => Location.FromDevice (provider);
	}
}
