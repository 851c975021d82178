/*
 * Lets the runtime find the managed type behind a Java class name in one Java package.
 * RegisterPackages hands the package name and its lookup function to TypeManager. Lookup turns a
 * matching entry into a Type, or returns null when nothing matches or the type cannot be loaded.
 */
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		private static string[] package_io_lorvovo_sdk_ui_view_hic_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
							"io/lorvovo/sdk/ui/view/hic",
					},
					new System.Converter<string, System.Type>[] {
							new System.Converter<string, System.Type>(lookup_io_lorvovo_sdk_ui_view_hic_package),
					});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedType == null)
				return null;
			return System.Type.GetType (assemblyQualifiedType);
		}

		static System.Type lookup_io_lorvovo_sdk_ui_view_hic_package (string klass)
		{
			// The table is built on first lookup without locking; a race only builds an equal
			// array twice.
			if (package_io_lorvovo_sdk_ui_view_hic_mappings == null) {
				package_io_lorvovo_sdk_ui_view_hic_mappings = new string[] {
					// interfaces
					"io/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView$State:IO.Lorvovo.Sdk.UI.View.Hic.HealthInsuranceCardCameraViewState",
				};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_hic_mappings, klass);
		}
	}
}
