// Stand-in for Android.Content.ActivityFlags (Android platform): intent flags (the host's back stack honours
// NewTask|ClearTask, ClearTop and SingleTop).
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1,
		GrantWriteUriPermission = 2,
		NoHistory = 1073741824,
		SingleTop = 536870912,
		NewTask = 268435456,
		MultipleTask = 134217728,
		ClearTop = 67108864,
		ForwardResult = 33554432,
		PreviousIsTop = 16777216,
		ExcludeFromRecents = 8388608,
		BroughtToFront = 4194304,
		ReorderToFront = 131072,
		NoAnimation = 65536,
		ClearTask = 32768,
		TaskOnHome = 16384,
		NewDocument = 524288,
		ClearWhenTaskReset = 524288,
	}
}
