// Stand-in for Java.Lang.Double (Java platform): a boxed double.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		public static Double ValueOf (double d) => new Double (d);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override double DoubleValue () => value;
		public override float FloatValue () => (float) value;
		/// <summary>
		/// Gives "1" for 1.0, unlike Java's Double.toString, which gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Double d && d.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
	}
}
