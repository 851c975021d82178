// Stand-in for AndroidX.Core.View.GravityCompat (AndroidX).
using Android.Runtime;

namespace AndroidX.Core.View
{
	[Register ("androidx/core/view/GravityCompat", DoNotGenerateAcw = true)]
	public sealed partial class GravityCompat : Java.Lang.Object
	{
		GravityCompat () { }
		public const int Start = 8388611;
		public const int End = 8388613;
	}
}
