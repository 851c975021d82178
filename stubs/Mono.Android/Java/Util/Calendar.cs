// Stand-in for Java.Util.Calendar (Java platform): a Gregorian calendar in the local time zone, on .NET's DateTime.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public partial class Calendar : Java.Lang.Object, Java.Lang.ICloneable
	{
		public const int Sunday = 1, Monday = 2, Tuesday = 3, Wednesday = 4, Thursday = 5, Friday = 6, Saturday = 7;
		public const int January = 0, February = 1, March = 2, April = 3, May = 4, June = 5, July = 6, August = 7, September = 8, October = 9, November = 10, December = 11;
		public const int Am = 0, Pm = 1;

		DateTime local = DateTime.Now;

		protected Calendar () { }
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Calendar Instance => new Calendar ();
		public static Calendar GetInstance (Locale locale) => new Calendar ();
		/// <summary>
		/// The zone is ignored; every calendar here runs in the device's local time.
		/// </summary>
		public static Calendar GetInstance (TimeZone zone) => new Calendar ();

		public virtual int FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek == System.DayOfWeek.Monday ? Monday : Sunday;

		public Date Time {
			get => new Date (TimeInMillis);
			set => TimeInMillis = value.Time;
		}

		public long TimeInMillis {
			get => new DateTimeOffset (local).ToUnixTimeMilliseconds ();
			set => local = DateTimeOffset.FromUnixTimeMilliseconds (value).LocalDateTime;
		}

		public int Get (CalendarField field)
		{
			switch (field) {
			case CalendarField.Era: return 1;
			case CalendarField.Year: return local.Year;
			case CalendarField.Month: return local.Month - 1;
			case CalendarField.DayOfMonth: return local.Day;
			case CalendarField.DayOfYear: return local.DayOfYear;
			case CalendarField.DayOfWeek: return (int) local.DayOfWeek + 1;
			case CalendarField.DayOfWeekInMonth: return (local.Day - 1) / 7 + 1;
			// Weeks use the FirstDay rule (the week holding January 1 is week 1), which matches
			// Java only where its minimal days in the first week is 1.
			case CalendarField.WeekOfYear: return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear (local, CalendarWeekRule.FirstDay, FirstDayOfWeek == Monday ? System.DayOfWeek.Monday : System.DayOfWeek.Sunday);
			case CalendarField.WeekOfMonth: return (local.Day + (int) new DateTime (local.Year, local.Month, 1).DayOfWeek - 1) / 7 + 1;
			case CalendarField.AmPm: return local.Hour < 12 ? Am : Pm;
			case CalendarField.Hour: return local.Hour % 12;
			case CalendarField.HourOfDay: return local.Hour;
			case CalendarField.Minute: return local.Minute;
			case CalendarField.Second: return local.Second;
			case CalendarField.Millisecond: return local.Millisecond;
			default: return 0;
			}
		}

		public void Set (CalendarField field, int value)
		{
			switch (field) {
			case CalendarField.Year: local = local.AddYears (value - local.Year); break;
			// AddMonths clamps the day, so January 31 set to February gives February's last day,
			// where Java's lenient calendar rolls into March.
			case CalendarField.Month: local = local.AddMonths (value - (local.Month - 1)); break;
			case CalendarField.DayOfMonth: local = local.AddDays (value - local.Day); break;
			case CalendarField.DayOfYear: local = local.AddDays (value - local.DayOfYear); break;
			case CalendarField.DayOfWeek: local = local.AddDays (value - ((int) local.DayOfWeek + 1)); break;
			case CalendarField.HourOfDay: local = local.AddHours (value - local.Hour); break;
			case CalendarField.Hour: local = local.AddHours (value - local.Hour % 12); break;
			case CalendarField.Minute: local = local.AddMinutes (value - local.Minute); break;
			case CalendarField.Second: local = local.AddSeconds (value - local.Second); break;
			case CalendarField.Millisecond: local = local.AddMilliseconds (value - local.Millisecond); break;
			}
		}

		public void Set (int year, int month, int date) => local = new DateTime (year, 1, 1, local.Hour, local.Minute, local.Second, local.Millisecond, DateTimeKind.Local).AddMonths (month).AddDays (date - 1);
		public void Set (int year, int month, int date, int hourOfDay, int minute) => local = new DateTime (year, 1, 1, 0, 0, local.Second, local.Millisecond, DateTimeKind.Local).AddMonths (month).AddDays (date - 1).AddHours (hourOfDay).AddMinutes (minute);
		public void Set (int year, int month, int date, int hourOfDay, int minute, int second) => local = new DateTime (year, 1, 1, 0, 0, 0, local.Millisecond, DateTimeKind.Local).AddMonths (month).AddDays (date - 1).AddHours (hourOfDay).AddMinutes (minute).AddSeconds (second);

		public void Add (CalendarField field, int amount)
		{
			switch (field) {
			case CalendarField.Year: local = local.AddYears (amount); break;
			case CalendarField.Month: local = local.AddMonths (amount); break;
			case CalendarField.WeekOfYear: case CalendarField.WeekOfMonth: local = local.AddDays (7 * amount); break;
			case CalendarField.DayOfMonth: case CalendarField.DayOfYear: case CalendarField.DayOfWeek: local = local.AddDays (amount); break;
			case CalendarField.Hour: case CalendarField.HourOfDay: local = local.AddHours (amount); break;
			case CalendarField.Minute: local = local.AddMinutes (amount); break;
			case CalendarField.Second: local = local.AddSeconds (amount); break;
			case CalendarField.Millisecond: local = local.AddMilliseconds (amount); break;
			}
		}

		public int GetActualMaximum (CalendarField field)
		{
			switch (field) {
			case CalendarField.DayOfMonth: return DateTime.DaysInMonth (local.Year, local.Month);
			case CalendarField.DayOfYear: return DateTime.IsLeapYear (local.Year) ? 366 : 365;
			case CalendarField.Month: return 11;
			// Other fields give their current value, not their largest possible one as in Java (23
			// for HourOfDay).
			default: return Get (field);
			}
		}

		/// <summary>
		/// Hour, AmPm and Millisecond give 1 here, though Java's minimum for each is 0.
		/// </summary>
		public int GetActualMinimum (CalendarField field) => field == CalendarField.Month ? 0 : field == CalendarField.HourOfDay || field == CalendarField.Minute || field == CalendarField.Second ? 0 : 1;

		public bool After (Java.Lang.Object when) => when is Calendar c && TimeInMillis > c.TimeInMillis;
		public bool Before (Java.Lang.Object when) => when is Calendar c && TimeInMillis < c.TimeInMillis;
		public Java.Lang.Object Clone () => new Calendar { local = local, FirstDayOfWeek = FirstDayOfWeek };
		public override bool Equals (object obj) => obj is Calendar c && c.local == local;
		public override int GetHashCode () => local.GetHashCode ();
	}
}
