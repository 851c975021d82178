// Stand-in for Android.Gms.Location.ILocationListener (Google Play services).
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationListener", "", "Android.Gms.Location.ILocationListenerInvoker")]
	public partial interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Android.Locations.Location location);
	}
}
