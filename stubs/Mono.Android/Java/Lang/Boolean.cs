// Stand-in for Java.Lang.Boolean (Java platform): a boxed bool.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public static Boolean ValueOf (bool b) => new Boolean (b);
		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
	}
}
