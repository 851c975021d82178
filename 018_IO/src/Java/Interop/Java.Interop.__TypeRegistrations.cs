/*
 * Registers no extra Java package mappings, since both arrays are empty; Lookup maps a Java type
 * name to a managed Type and returns null when no mapping is found.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new Converter<string, Type>[0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
