// Stand-in for Android.Gms.Location.IFusedLocationProviderApi (Google Play services).
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/FusedLocationProviderApi", "", "Android.Gms.Location.IFusedLocationProviderApiInvoker")]
	public partial interface IFusedLocationProviderApi : IJavaObject
	{
		Android.Locations.Location GetLastLocation (GoogleApiClient client);
		Java.Lang.Object RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener);
		Java.Lang.Object RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener);
		void RemoveAll (GoogleApiClient client);
	}
}
