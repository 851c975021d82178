/*
 * Registers no Java packages with TypeManager; Lookup maps a Java type name to a .NET Type,
 * returning null when no mapping exists.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedType  = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedType == null)
				return null;
			return Type.GetType (assemblyQualifiedType);
		}
	}
}
