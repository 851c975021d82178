// Stand-in for Android.Gms.Location.LocationServices (Google Play services).
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public partial class LocationServices : Java.Lang.Object
	{
		LocationServices () { }
		public static Android.Gms.Common.Apis.Api API { get; } = new Android.Gms.Common.Apis.Api ("LocationServices.API");
		public static IFusedLocationProviderApi FusedLocationApi { get; } = new AndroidStandIn.FusedLocation ();
	}
}
