/*
 * Registers a lookup that maps Java class names in the navigator package to managed types, so the
 * runtime can wrap such Java objects in the matching managed class.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_io_lorvovo_sdk_ui_utils_navigator_mappings;
		public static void RegisterPackages ()
		{
			// The package array and converter array pair up by position.
			TypeManager.RegisterPackages (
					new string[]{"io/lorvovo/sdk/ui/utils/navigator"}, 
					new Converter<string, Type>[]{new Converter<string, Type>(lookup_io_lorvovo_sdk_ui_utils_navigator_package)});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Yields null when the Java name has no mapping, or when Type.GetType cannot resolve
			// the managed name.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType(t);
		}
		/// <summary>
		/// The mapping array is built on first lookup; each entry is Java name, colon, managed
		/// name, so Navigator$Companion resolves to NavigatorCompanion.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_utils_navigator_package (string klass) { if (package_io_lorvovo_sdk_ui_utils_navigator_mappings == null) { package_io_lorvovo_sdk_ui_utils_navigator_mappings = new string[]{"io/lorvovo/sdk/ui/utils/navigator/Navigator$Companion:IO.Lorvovo.Sdk.UI.Utils.Navigator.NavigatorCompanion"}; } return Lookup (package_io_lorvovo_sdk_ui_utils_navigator_mappings, klass); }
	}
}
