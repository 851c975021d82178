// Stand-in for Android.Graphics.Outline (Android platform).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Outline", DoNotGenerateAcw = true)]
	public sealed partial class Outline : Java.Lang.Object
	{
		public Outline () { }
		/// <summary>
		/// These setters store nothing; Android records the outline's shape and corner radius.
		/// </summary>
		public void SetRect (int left, int top, int right, int bottom) { }
		public void SetRoundRect (int left, int top, int right, int bottom, float radius) { }
		public void SetOval (int left, int top, int right, int bottom) { }
	}
}
