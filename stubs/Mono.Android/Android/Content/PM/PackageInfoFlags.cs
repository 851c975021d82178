// Stand-in for Android.Content.PM.PackageInfoFlags (Android platform).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		None = 0,
		Activities = 1,
		MetaData = 128,
		Permissions = 4096,
		Signatures = 64,
	}
}
