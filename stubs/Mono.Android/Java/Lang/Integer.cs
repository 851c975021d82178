// Stand-in for Java.Lang.Integer (Android platform): java.lang.Integer, the boxed int the bindings pass and return.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Number, IConvertible
	{
		/// <summary>
		/// A peer built from a Java handle keeps a value of 0 in this stub, unlike Xamarin.Android,
		/// which reads the Java object's int.
		/// </summary>
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly int value;
		public Integer (int value) { this.value = value; }
		/// <summary>
		/// Allocates on each call, whereas Java's Integer.valueOf returns cached instances for -128
		/// to 127.
		/// </summary>
		public static Integer ValueOf (int i) => new Integer (i);
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		// as in Xamarin.Android, a boxed Java int converts like an int (Convert.ToInt32(view.Tag))
		TypeCode IConvertible.GetTypeCode () => TypeCode.Int32;
		bool IConvertible.ToBoolean (IFormatProvider provider) => Convert.ToBoolean (value, provider);
		byte IConvertible.ToByte (IFormatProvider provider) => Convert.ToByte (value, provider);
		char IConvertible.ToChar (IFormatProvider provider) => Convert.ToChar (value, provider);
		DateTime IConvertible.ToDateTime (IFormatProvider provider) => Convert.ToDateTime (value, provider);
		decimal IConvertible.ToDecimal (IFormatProvider provider) => value;
		double IConvertible.ToDouble (IFormatProvider provider) => value;
		short IConvertible.ToInt16 (IFormatProvider provider) => Convert.ToInt16 (value, provider);
		int IConvertible.ToInt32 (IFormatProvider provider) => value;
		long IConvertible.ToInt64 (IFormatProvider provider) => value;
		sbyte IConvertible.ToSByte (IFormatProvider provider) => Convert.ToSByte (value, provider);
		float IConvertible.ToSingle (IFormatProvider provider) => value;
		string IConvertible.ToString (IFormatProvider provider) => value.ToString (provider);
		object IConvertible.ToType (Type conversionType, IFormatProvider provider) => Convert.ChangeType (value, conversionType, provider);
		ushort IConvertible.ToUInt16 (IFormatProvider provider) => Convert.ToUInt16 (value, provider);
		uint IConvertible.ToUInt32 (IFormatProvider provider) => Convert.ToUInt32 (value, provider);
		ulong IConvertible.ToUInt64 (IFormatProvider provider) => Convert.ToUInt64 (value, provider);
		public const int MaxValue = int.MaxValue;
		public const int MinValue = int.MinValue;
	}
}
