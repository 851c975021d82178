/*
 * Registers no Java package mappings, since both arrays are empty. Lookup maps a Java type name
 * through given mappings and returns null when none matches.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
					new string[]{
					},
					new Converter<string, global::System.Type>[]{
					}
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return global::System.Type.GetType (type);
		}
	}
}
