// Stand-in for Plugin.Connectivity.CrossConnectivity (Xam.Plugin.Connectivity, not served for net10.0):
// connected unless the host says the device is offline (AndroidStandIn.Device.Offline).
namespace Plugin.Connectivity
{
	public static partial class CrossConnectivity
	{
		public static Abstractions.IConnectivity Current { get; } = new DeviceConnectivity ();
		public static bool IsSupported => true;

		sealed class DeviceConnectivity : Abstractions.IConnectivity
		{
			public bool IsConnected => !AndroidStandIn.Device.Offline;
		}
	}
}
