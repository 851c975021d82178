// Stand-in for Java.Lang.Reflect.Field (Java platform): never obtained (Class reflection finds no members).
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed partial class Field : Java.Lang.Object
	{
		Field () { }
		public bool Accessible { get; set; }
		public Java.Lang.Object Get (Java.Lang.Object obj) => throw new Java.Lang.IllegalAccessException ();
		public void Set (Java.Lang.Object obj, Java.Lang.Object value) => throw new Java.Lang.IllegalAccessException ();
	}
}
