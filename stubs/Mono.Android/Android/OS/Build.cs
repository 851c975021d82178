// Stand-in for Android.OS.Build (Android platform): the stand-in device (Android 9, API 28).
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

		/// <summary>The device serial, for an app holding READ_PHONE_STATE (API 28).</summary>
		public static string GetSerial ()
		{
			if (AndroidStandIn.Device.CheckPermission (Android.Manifest.Permission.ReadPhoneState) != Android.Content.PM.Permission.Granted)
				throw new Java.Lang.SecurityException ("getSerial: The user does not meet the requirements to access device identifiers.");
			return AndroidStandIn.Device.Serial;
		}

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public VERSION () { }
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
			public static string Release => "9";
			public static string Sdk => "28";
		}
	}
}
