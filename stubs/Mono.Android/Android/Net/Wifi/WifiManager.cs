// Stand-in for Android.Net.Wifi.WifiManager (Android platform): present for the namespace the app imports.
using Android.Runtime;

namespace Android.Net.Wifi
{
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object
	{
		internal WifiManager () { }
		public bool IsWifiEnabled => !AndroidStandIn.Device.Offline;
	}
}
