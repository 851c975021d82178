// Stand-in for AndroidX.AppCompat.App.AppCompatDelegate (AndroidX): the night-mode setting.
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatDelegate", DoNotGenerateAcw = true)]
	public partial class AppCompatDelegate : Java.Lang.Object
	{
		internal static readonly AppCompatDelegate Instance = new AppCompatDelegate ();
		public const int ModeNightNo = 1;
		public const int ModeNightYes = 2;
		/// <summary>
		/// Starts at ModeNightNo here; AndroidX starts at unspecified.
		/// </summary>
		public static int DefaultNightMode { get; set; } = ModeNightNo;
		public static bool CompatVectorFromResourcesEnabled { get; set; }
	}
}
