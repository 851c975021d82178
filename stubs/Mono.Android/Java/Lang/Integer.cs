// Stand-in for Java.Lang.Integer (Android platform): java.lang.Integer, the boxed int the bindings pass and return.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Number
	{
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly int value;
		public Integer (int value) { this.value = value; }
		public static Integer ValueOf (int i) => new Integer (i);
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public const int MaxValue = int.MaxValue;
		public const int MinValue = int.MinValue;
	}
}
