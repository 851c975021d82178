// Stand-in for Android.OS.BuildVersionCodes (Android platform).
namespace Android.OS
{
	/// <summary>
	/// Holds only API levels 19 to 33, fewer codes than Android's.
	/// </summary>
	public enum BuildVersionCodes
	{
		Kitkat = 19,
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
		OMr1 = 27,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		SV2 = 32,
		Tiramisu = 33,
	}
}
