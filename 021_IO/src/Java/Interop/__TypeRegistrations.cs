/*
 * Registers a lookup function for one Java package so that TypeManager can map Java class names in
 * it to managed types. The mapping table is built on the first lookup and searched by Lookup, and
 * a null result means no mapping.
 */
using System;


namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_io_lorvovo_sdk_generictext_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{"io/lorvovo/sdk/generictext", },
				new Converter<string, Type>[]{new Converter<string, Type> (lookup_io_lorvovo_sdk_generictext_package), });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_io_lorvovo_sdk_generictext_package (string klass)
		{
			if (package_io_lorvovo_sdk_generictext_mappings == null)
				package_io_lorvovo_sdk_generictext_mappings = new string[]{"io/lorvovo/sdk/generictext/GenericTextRecognizer$DefaultImpls:IO.Lorvovo.Sdk.Generictext.GenericTextRecognizerDefaultImpls"};
			return Lookup (package_io_lorvovo_sdk_generictext_mappings, klass);
		}
	}
}
