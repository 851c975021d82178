// Stand-in for Microsoft.AppCenter.Crashes.Crashes (App Center SDK, not served for net10.0): reports stay on the device.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
	public partial class Crashes
	{
		public static void TrackError (Exception exception, IDictionary<string, string> properties = null) { }
	}
}
