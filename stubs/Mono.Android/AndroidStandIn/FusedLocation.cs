// Stand-in for Play services' fused location provider: the host's location (Device.Location), or none.
// A request for updates gets one update on the main queue when there is a location.
using System.Collections.Generic;
using Android.Gms.Common.Apis;
using Android.Gms.Location;

namespace AndroidStandIn
{
	public sealed partial class FusedLocation : Java.Lang.Object, IFusedLocationProviderApi
	{
		readonly List<(GoogleApiClient client, ILocationListener listener)> requests = new List<(GoogleApiClient, ILocationListener)> ();

		public Android.Locations.Location GetLastLocation (GoogleApiClient client)
		{
			if (client == null || !client.IsConnected)
				throw new Java.Lang.IllegalStateException ("GoogleApiClient is not connected yet.");
			return Android.Locations.Location.FromDevice ("fused");
		}

		public Java.Lang.Object RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener)
		{
			if (client == null || !client.IsConnected)
				throw new Java.Lang.IllegalStateException ("GoogleApiClient is not connected yet.");
			requests.Add ((client, listener));
			MainThread.Post (() => {
				var l = Android.Locations.Location.FromDevice ("fused");
				if (l != null && requests.Contains ((client, listener)))
					listener.OnLocationChanged (l);
			});
			return null;
		}

		public Java.Lang.Object RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener)
		{
			requests.Remove ((client, listener));
			return null;
		}

		public void RemoveAll (GoogleApiClient client) => requests.RemoveAll (r => r.client == client);
	}
}
