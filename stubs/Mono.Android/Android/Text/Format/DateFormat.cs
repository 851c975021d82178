// Stand-in for Android.Text.Format.DateFormat (Android platform): the device uses the 24-hour clock.
using Android.Runtime;

namespace Android.Text.Format
{
	[Register ("android/text/format/DateFormat", DoNotGenerateAcw = true)]
	public partial class DateFormat : Java.Lang.Object
	{
		public DateFormat () { }
		public static bool Is24HourFormat (Android.Content.Context context) => true;
	}
}
