/*
 * Registers a lookup so the runtime can map Java class names in the listed package to managed
 * types.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Filled on the first lookup; each entry is a Java name and a managed type name separated
		/// by a colon.
		/// </summary>
		static string[] package_io_lorvovo_multipleobjectsscanner_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
			    new[]{      "io/lorvovo/multipleobjectsscanner" },
			    new Converter<string, Type>[]{      new Converter<string, Type>(lookup_io_lorvovo_multipleobjectsscanner_package),  });
		}
		static Type Lookup (string [] mappings, string javaType)
		{
			string   t  =  TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when the Java name has no entry or when the managed type name cannot be
			// resolved.
			return t == null ? null : Type.GetType (t);
		}
		static Type lookup_io_lorvovo_multipleobjectsscanner_package (string klass)
		{
			if (package_io_lorvovo_multipleobjectsscanner_mappings == null)
				package_io_lorvovo_multipleobjectsscanner_mappings = new string[] {
					"io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$DefaultImpls:IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorDefaultImpls",
					"io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params:IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams",
				};
			return Lookup (package_io_lorvovo_multipleobjectsscanner_mappings, klass);
		}
	}
}
