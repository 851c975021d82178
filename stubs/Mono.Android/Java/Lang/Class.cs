// Stand-in for Java.Lang.Class (Java platform): the Java class name of a managed type (from its [Register] name),
// reflection answers "no such member".
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	public sealed partial class Class
	{
		static readonly Dictionary<Type, Class> byType = new Dictionary<Type, Class> ();

		Type type;

		internal static Class FromType (Type t)
		{
			lock (byType) {
				if (!byType.TryGetValue (t, out var c))
					byType [t] = c = new Class (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { type = t };
				return c;
			}
		}

		public static Class ForName (string className)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] types;
				try { types = a.GetTypes (); } catch { continue; }
				foreach (var t in types) {
					foreach (RegisterAttribute r in t.GetCustomAttributes (typeof (RegisterAttribute), false))
						if (r.Name?.Replace ('/', '.') == className)
							return FromType (t);
				}
			}
			throw new ClassNotFoundException (className);
		}

		public string Name {
			get {
				for (var t = type; t != null; t = t.BaseType) {
					foreach (RegisterAttribute r in t.GetCustomAttributes (typeof (RegisterAttribute), false))
						if (t == type || r.DoNotGenerateAcw)
							return t == type ? r.Name.Replace ('/', '.') : (type.Namespace ?? "").ToLowerInvariant () + "." + type.Name;
				}
				return (type.Namespace ?? "").ToLowerInvariant () + "." + type.Name;
			}
		}

		public string SimpleName => type.Name;
		public string CanonicalName => Name;

		/// <summary>
		/// These always throw in this stub, even for members the type has, unlike Java reflection,
		/// which finds them.
		/// </summary>
		public Java.Lang.Reflect.Method GetDeclaredMethod (string name, params Class [] parameterTypes) => throw new NoSuchMethodException (name);
		public Java.Lang.Reflect.Method GetMethod (string name, params Class [] parameterTypes) => throw new NoSuchMethodException (name);
		public Java.Lang.Reflect.Field GetDeclaredField (string name) => throw new NoSuchFieldException (name);
		public bool IsInstance (Object o) => o != null && type.IsInstanceOfType (o);

		public override string ToString () => "class " + Name;
	}
}
