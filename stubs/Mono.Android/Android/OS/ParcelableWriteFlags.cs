// Stand-in for Android.OS.ParcelableWriteFlags (Android platform).
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}
