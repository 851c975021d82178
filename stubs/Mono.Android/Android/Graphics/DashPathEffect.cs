// Stand-in for Android.Graphics.DashPathEffect (Android platform).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/DashPathEffect", DoNotGenerateAcw = true)]
	public partial class DashPathEffect : PathEffect
	{
		/// <summary>
		/// Arrays with fewer than two intervals are kept as given here; Android's DashPathEffect
		/// throws ArrayIndexOutOfBoundsException for them.
		/// </summary>
		public DashPathEffect (float [] intervals, float phase) { Intervals = intervals; Phase = phase; }
		public float [] Intervals { get; }
		public float Phase { get; }
	}
}
