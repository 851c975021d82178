// Stand-in for Microsoft.AppCenter.Analytics.Analytics (App Center SDK, not served for net10.0): events stay on the device.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
	public partial class Analytics
	{
		public static void TrackEvent (string name, IDictionary<string, string> properties = null) { }
	}
}
