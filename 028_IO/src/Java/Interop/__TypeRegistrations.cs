/*
 * Lets the Android runtime map Java class names in one package to managed types on demand, through
 * a lookup registered for that package prefix.
 */
namespace Java.Interop {
	
	
	internal class __TypeRegistrations {
		
		static global::System.String[] package_io_lorvovo_sdk_ui_view_multiple_objects_mappings;
		
		/// <summary>
		/// Registers one prefix with one lookup; the two arrays are paired by index.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new global::System.String[] { "io/lorvovo/sdk/ui/view/multiple_objects" }, new global::System.Converter<global::System.String, global::System.Type?>[] { lookup_io_lorvovo_sdk_ui_view_multiple_objects_package });
		}
		
		static global::System.Type? Lookup (global::System.String[] mappings, global::System.String javaType)
		{
			var p = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry yields null instead of an exception.
			if (p == null)
				return null;
			return global::System.Type.GetType (p);
		}
		
		static global::System.Type? lookup_io_lorvovo_sdk_ui_view_multiple_objects_package (global::System.String klass)
		{
			// Built on the first lookup; each entry joins a Java name and a managed type name with
			// a colon.
			if (package_io_lorvovo_sdk_ui_view_multiple_objects_mappings == null)
				package_io_lorvovo_sdk_ui_view_multiple_objects_mappings = new global::System.String[] {
				"io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State:IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorViewState",
				};
			return Lookup (package_io_lorvovo_sdk_ui_view_multiple_objects_mappings, klass);
		}
	}
}
