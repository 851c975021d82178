// Stand-in for Java.Lang.Boolean (Java platform): a boxed bool.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object, IConvertible
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		/// <summary>
		/// Returns a new object on each call, whereas Java's Boolean.valueOf returns one of two
		/// shared instances.
		/// </summary>
		public static Boolean ValueOf (bool b) => new Boolean (b);
		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		// as in Xamarin.Android, a boxed Java boolean converts like a bool (Convert.ToBoolean(view.GetTag(id)))
		TypeCode IConvertible.GetTypeCode () => TypeCode.Boolean;
		bool IConvertible.ToBoolean (IFormatProvider provider) => value;
		byte IConvertible.ToByte (IFormatProvider provider) => Convert.ToByte (value, provider);
		char IConvertible.ToChar (IFormatProvider provider) => Convert.ToChar (value, provider);
		DateTime IConvertible.ToDateTime (IFormatProvider provider) => Convert.ToDateTime (value, provider);
		decimal IConvertible.ToDecimal (IFormatProvider provider) => Convert.ToDecimal (value, provider);
		double IConvertible.ToDouble (IFormatProvider provider) => Convert.ToDouble (value, provider);
		short IConvertible.ToInt16 (IFormatProvider provider) => Convert.ToInt16 (value, provider);
		int IConvertible.ToInt32 (IFormatProvider provider) => Convert.ToInt32 (value, provider);
		long IConvertible.ToInt64 (IFormatProvider provider) => Convert.ToInt64 (value, provider);
		sbyte IConvertible.ToSByte (IFormatProvider provider) => Convert.ToSByte (value, provider);
		float IConvertible.ToSingle (IFormatProvider provider) => Convert.ToSingle (value, provider);
		string IConvertible.ToString (IFormatProvider provider) => value.ToString (provider);
		object IConvertible.ToType (Type conversionType, IFormatProvider provider) => Convert.ChangeType (value, conversionType, provider);
		ushort IConvertible.ToUInt16 (IFormatProvider provider) => Convert.ToUInt16 (value, provider);
		uint IConvertible.ToUInt32 (IFormatProvider provider) => Convert.ToUInt32 (value, provider);
		ulong IConvertible.ToUInt64 (IFormatProvider provider) => Convert.ToUInt64 (value, provider);
	}
}
