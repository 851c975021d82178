// Stand-in for Java.Lang.Number (Android platform): the base class of the boxed Java numbers.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Java.Lang.Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected Number () { }

		public virtual int IntValue () => (int) LongValue ();
		public virtual long LongValue () => 0;
		public virtual double DoubleValue () => LongValue ();
		public virtual float FloatValue () => (float) DoubleValue ();
	}
}
