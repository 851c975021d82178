/*
 * Registers a lookup with TypeManager so that Java class names in one package resolve to managed
 * types when needed. The mapping table is built on the first lookup and then reused.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {
			static string[] package_io_lorvovo_sdk_ui_view_generictext_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new [] {"io/lorvovo/sdk/ui/view/generictext"}, new Converter<string,Type>[] {lookup_io_lorvovo_sdk_ui_view_generictext_package});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no mapping gives null instead of reaching Type.GetType, which
			// throws on a null name.
			return typeName == null ? null : Type.GetType (typeName);
		}

		static Type lookup_io_lorvovo_sdk_ui_view_generictext_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_generictext_mappings == null) {
				package_io_lorvovo_sdk_ui_view_generictext_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$State:IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerViewState",
				};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_generictext_mappings, klass);
		}
	}
}
