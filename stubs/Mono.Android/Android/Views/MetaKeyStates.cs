// Stand-in for Android.Views.MetaKeyStates (Android platform).
using System;

namespace Android.Views
{
	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}
}
