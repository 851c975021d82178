// Stand-in for Java.Lang.Float (Java platform): a boxed float.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public static Float ValueOf (float f) => new Float (f);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		/// <summary>
		/// Gives "1" for 1.0f, unlike Java's Float.toString, which gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
	}
}
