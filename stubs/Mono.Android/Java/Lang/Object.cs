// Stand-in for Java.Lang.Object (Java platform), the members the app calls beyond the JNI plumbing in
// ../../Jni/JavaLangObject.cs: Class, the implicit conversions from .NET values, JavaCast.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object
	{
		public Class Class => Class.FromType (GetType ());

		public virtual void Notify () { }
		public virtual void NotifyAll () { }

		/// <summary>Boxes a .NET value the way Xamarin's implicit conversions do.</summary>
		public static Object FromValue (object value)
		{
			switch (value) {
			case null: return null;
			case Object o: return o;
			case string s: return new String (s);
			case int i: return new Integer (i);
			case long l: return new Long (l);
			case bool b: return new Boolean (b);
			case double d: return new Double (d);
			case float f: return new Float (f);
			default: return new JavaObjectWrapper (value);
			}
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (float value) => new Float (value);

		public static explicit operator string (Object value) => value?.ToString ();
		public static explicit operator int (Object value) => ((Number) value).IntValue ();
		public static explicit operator long (Object value) => ((Number) value).LongValue ();
		public static explicit operator double (Object value) => ((Number) value).DoubleValue ();
		public static explicit operator float (Object value) => ((Number) value).FloatValue ();
		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();

		public T JavaCast<T> () where T : class, IJavaObject => this as T;
	}

	/// <summary>Holds a .NET value that has no Java box of its own.</summary>
	public sealed partial class JavaObjectWrapper : Object
	{
		public JavaObjectWrapper (object value) { Instance = value; }
		public object Instance { get; }
		public override string ToString () => Instance?.ToString ();
		public override bool Equals (object obj) => obj is JavaObjectWrapper w ? Equals (w.Instance, Instance) : Equals (obj, Instance);
		public override int GetHashCode () => Instance?.GetHashCode () ?? 0;
	}
}
