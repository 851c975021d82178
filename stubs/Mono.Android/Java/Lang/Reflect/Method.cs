// Stand-in for Java.Lang.Reflect.Method (Java platform): never obtained (Class reflection finds no members).
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Java.Lang.Object
	{
		Method () { }
		public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object [] args) => throw new Java.Lang.IllegalAccessException ();
		public bool Accessible { get; set; }
	}
}
