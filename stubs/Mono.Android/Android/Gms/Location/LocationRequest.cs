// Stand-in for Android.Gms.Location.LocationRequest (Google Play services): keeps its settings.
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;
		public const int PriorityNoPower = 105;

		LocationRequest () { }
		public static LocationRequest Create () => new LocationRequest ();

		public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;
		/// <summary>
		/// 0 here; Play services defaults to one hour, fastest ten minutes.
		/// </summary>
		public long Interval { get; private set; }
		public long FastestInterval { get; private set; }
		public float SmallestDisplacement { get; private set; }
		public LocationRequest SetPriority (int priority) { Priority = priority; return this; }
		public LocationRequest SetInterval (long millis) { Interval = millis; return this; }
		public LocationRequest SetFastestInterval (long millis) { FastestInterval = millis; return this; }
		public LocationRequest SetSmallestDisplacement (float meters) { SmallestDisplacement = meters; return this; }
		/// <summary>
		/// Ignored; Play services stops after that many updates.
		/// </summary>
		public LocationRequest SetNumUpdates (int numUpdates) => this;
	}
}
