// Stand-in for Java.Math.BigDecimal (Java platform): a decimal number.
using System.Globalization;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Number
	{
		readonly decimal value;
		public BigDecimal (string val) { value = decimal.Parse (val, CultureInfo.InvariantCulture); }
		/// <summary>
		/// new BigDecimal(0.1) gives 0.1 here; Java keeps the exact binary value.
		/// </summary>
		public BigDecimal (double val) { value = (decimal) val; }
		public override double DoubleValue () => (double) value;
		public override long LongValue () => (long) value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}
}
