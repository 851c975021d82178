// Stand-in for Android.Text.Format.DateUtils (Android platform).
using System.Globalization;
using Android.Runtime;

namespace Android.Text.Format
{
	[Register ("android/text/format/DateUtils", DoNotGenerateAcw = true)]
	public partial class DateUtils : Java.Lang.Object
	{
		public DateUtils () { }

		/// <summary>Day name for a java.util.Calendar day (1 = Sunday).</summary>
		public static string GetDayOfWeekString (int dayOfWeek, AbbreviationLength abbrev)
		{
			var name = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName ((System.DayOfWeek) ((dayOfWeek - 1 + 7) % 7));
			// Medium and Shorter give the full name here; Android gives the abbreviated one.
			switch (abbrev) {
			case AbbreviationLength.Shortest: return name.Substring (0, 1);
			case AbbreviationLength.Short: return CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName ((System.DayOfWeek) ((dayOfWeek - 1 + 7) % 7));
			default: return name;
			}
		}
	}
}
