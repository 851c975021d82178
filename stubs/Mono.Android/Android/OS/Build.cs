// Stand-in for Android.OS.Build (Android platform): the stand-in device (API 33).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		public Build () { }

		public const string Unknown = "unknown";
		public static string Manufacturer => "AndroidStandIn";
		public static string Brand => "standin";
		public static string Model => "Headless";
		public static string Device => "headless";
		public static string Product => "headless";
		/// <summary>Hidden from apps since API 26, as on a real device.</summary>
		public static string Serial => Unknown;
		public static string GetSerial () => throw new Java.Lang.SecurityException ("getSerial: The user does not meet the requirements to access device identifiers.");

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public VERSION () { }
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
			public static string Release => "13";
			public static string Sdk => "33";
		}
	}
}
