/*
 * Registers a lookup for one Java package that maps Java class names to managed types when the
 * runtime wraps Java objects.
 */
#pragma warning disable 1591

using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
	
	
		static	string[] package_io_lorvovo_sdk_barcode_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string [] { "io/lorvovo/sdk/barcode" },
				new Converter<string, Type>[] {
					lookup_io_lorvovo_sdk_barcode_package
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when the class has no mapping, or when the mapped type name cannot be
			// resolved.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_io_lorvovo_sdk_barcode_package (string klass)
		{
			// The mapping table is built on the first lookup. Each entry pairs a Java class name
			// with a managed type name, separated by a colon.
			if (package_io_lorvovo_sdk_barcode_mappings == null) {
				package_io_lorvovo_sdk_barcode_mappings = new string [] {
					"io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion:IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController/AutoSnappingCallbackCompanion",
				};
			}

			return Lookup (package_io_lorvovo_sdk_barcode_mappings, klass);
		}
	}
}

#pragma warning restore 1591
