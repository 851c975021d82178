/*
 * Registers no Java package mappings with TypeManager, and maps a Java type name to a managed
 * Type.
 */
using System;
using Java.Interop;

namespace Java.Interop {

	/// <summary>
	/// Type registration helper utilities.
	/// </summary>
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
					},
					new System.Converter<string, Type> [] {
					});

		}

		/// <summary>
		/// Returns null when TypeManager finds no mapping for javaType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type       = TypeManager.LookupTypeMapping (mappings, javaType);
			return type != null ? Type.GetType (type) : null;
		}
	}
}
