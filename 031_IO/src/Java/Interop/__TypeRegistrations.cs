/*
 * Registers Java package mappings with the type manager, here two empty arrays; Lookup maps a Java
 * type name to a managed Type, or null.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{},
					new Converter<string, Type> [] {}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
