/*
 * Registers no Java package mappings and resolves Java type names to managed types.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// No mapping yields null; otherwise Type.GetType loads the mapped name.
			var mapping = TypeManager.LookupTypeMapping (mappings, javaType);
			if (mapping == null)
				return null;

			return Type.GetType (mapping);
		}
	}
}
