// Stand-in for Android.Views.InputMethods.ImeAction (Android platform): keyboard action keys.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ImeAction
	{
		ImeNull = 0,
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
		ImeFlagNoExtractUi = 268435456,
		ImeFlagNoFullscreen = 33554432,
	}
}
