// Stand-in for Android.Views.InputMethods.ShowFlags (Android platform).
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		Implicit = 1,
		Forced = 2,
	}
}
