// Stand-in for Kotlin.Unit (Kotlin standard library binding): the peer type of kotlin.Unit.
using System;
using Android.Runtime;

namespace Kotlin
{
	[Register ("kotlin/Unit", DoNotGenerateAcw = true)]
	public sealed partial class Unit : Java.Lang.Object
	{
		internal Unit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
