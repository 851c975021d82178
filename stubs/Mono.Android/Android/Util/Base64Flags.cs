// Stand-in for Android.Util.Base64Flags (Android platform).
using System;

namespace Android.Util
{
	[Flags]
	public enum Base64Flags
	{
		Default = 0,
		NoPadding = 1,
		NoWrap = 2,
		Crlf = 4,
		UrlSafe = 8,
		NoClose = 16,
	}
}
