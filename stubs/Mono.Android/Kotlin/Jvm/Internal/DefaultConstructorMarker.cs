// Stand-in for Kotlin.Jvm.Internal.DefaultConstructorMarker (Kotlin standard library binding): the marker
// parameter of Kotlin's synthetic constructors; only passed through.
using System;
using Android.Runtime;

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
