// Stand-in for Android.Telephony.TelephonyManager (Android platform): present for the namespace the app imports; no SIM.
using Android.Runtime;

namespace Android.Telephony
{
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public partial class TelephonyManager : Java.Lang.Object
	{
		internal TelephonyManager () { }
		public string NetworkCountryIso => "";
		public string SimCountryIso => "";
	}
}
