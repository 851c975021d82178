// Stand-in for Java.Util.Date (Java platform): the date peer type the binding parts pass and return.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		public Date () { }
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// milliseconds since 1970-01-01 UTC; a new Date is now
		long millis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public Date (long date) { millis = date; }
		public Date (int year, int month, int date) { millis = new DateTimeOffset (new DateTime (year + 1900, month + 1, date, 0, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds (); }
		public virtual long Time { get => millis; set => millis = value; }
		public bool After (Date when) => millis > when.millis;
		public bool Before (Date when) => millis < when.millis;
		public int CompareTo (Date other) => millis.CompareTo (other.millis);
		public override bool Equals (object obj) => obj is Date d && d.millis == millis;
		public override int GetHashCode () => millis.GetHashCode ();
		/// <summary>
		/// The zone prints as an offset such as +02:00, where Java prints its short name.
		/// </summary>
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (millis).ToLocalTime ().ToString ("ddd MMM dd HH:mm:ss zzz yyyy", System.Globalization.CultureInfo.InvariantCulture);
		internal DateTime ToLocal () => DateTimeOffset.FromUnixTimeMilliseconds (millis).LocalDateTime;
	}
}
