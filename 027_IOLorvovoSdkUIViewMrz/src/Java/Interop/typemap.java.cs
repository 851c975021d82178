/*
 * Maps Java class names in one Java package to managed types. RegisterPackages hands TypeManager
 * the package name together with a lookup callback. On first use the callback builds its mapping
 * table, then resolves Java names through it.
 */
namespace Java.Interop
{
	class __TypeRegistrations {
		static string[] package_io_lorvovo_sdk_ui_view_mrz_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[] { "io/lorvovo/sdk/ui/view/mrz" }, new System.Converter<string, System.Type>[] {
				lookup_io_lorvovo_sdk_ui_view_mrz_package,
			});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry yields null, so the runtime falls back to other lookups.
			if (type == null) {
				return null;
			}
			return System.Type.GetType (type);
		}

		static System.Type lookup_io_lorvovo_sdk_ui_view_mrz_package (string klass)
		{
			// The table is built lazily on the first lookup and kept for later calls.
			if (package_io_lorvovo_sdk_ui_view_mrz_mappings == null) {
				package_io_lorvovo_sdk_ui_view_mrz_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$State:IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraViewState",
				};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_mrz_mappings, klass);
		}

		public __TypeRegistrations ()
		{
		}
	}
}
