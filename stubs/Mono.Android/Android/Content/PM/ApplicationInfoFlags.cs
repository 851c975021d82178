// Stand-in for Android.Content.PM.ApplicationInfoFlags (Android platform).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ApplicationInfoFlags
	{
		None = 0,
		Debuggable = 2,
	}
}
