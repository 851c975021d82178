/*
 * Turns Java class names under io/lorvovo/sdk/businesscard into managed types. RegisterPackages
 * has to run before the runtime can use this lookup. The lookup builds its name table on first use
 * and resolves each name through Lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	internal class __TypeRegistrations {
		static string [] package_io_lorvovo_sdk_businesscard_mappings;

		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages (new string[] {"io/lorvovo/sdk/businesscard"}, new Converter<string, Type> [] { lookup_io_lorvovo_sdk_businesscard_package });
		}

		static Type Lookup (string [] mappings, string javaType)
		{
			// Yields null when klass has no entry. As an example,
			// BusinessCardsImageProcessor$DefaultImpls maps to
			// BusinessCardsImageProcessorDefaultImpls, with the $ dropped.
			var assemblyQualifiedNameOpt = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedNameOpt == null) {
				return null;
			}

			return Type.GetType (assemblyQualifiedNameOpt);
		}

		static Type lookup_io_lorvovo_sdk_businesscard_package (string klass)
		{
			// Built on the first lookup and reused on every call after that.
			if (package_io_lorvovo_sdk_businesscard_mappings == null) {
				package_io_lorvovo_sdk_businesscard_mappings = new string [] {
					"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult",
					"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorDefaultImpls",
				};
			}
			return Lookup (package_io_lorvovo_sdk_businesscard_mappings, klass);
		}
	}
}
