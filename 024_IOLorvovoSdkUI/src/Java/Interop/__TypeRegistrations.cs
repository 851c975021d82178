/*
 * Lets the Java interop type manager map Java class names under one package to managed types.
 * RegisterPackages gives TypeManager the package prefix and, at the same index, the lookup
 * function for it. When a class name under that prefix needs a managed type, the function builds
 * its table on first use and resolves the entry through Lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each entry holds a Java class name and a managed type name, separated by a colon; the
		/// field stays null until the first lookup.
		/// </summary>
		static string[]? package_io_lorvovo_sdk_ui_view_idcard_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the package prefix at index 0 is served
			// by the converter at index 0.
			TypeManager.RegisterPackages (
				new[] {
					"io/lorvovo/sdk/ui/view/idcard"
				},
				new Converter<string, Type>[] {
					lookup_io_lorvovo_sdk_ui_view_idcard_package
				});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			// A class name with no entry in the table gives null, and Lookup returns null without
			// calling Type.GetType.
			string? ac = TypeManager.LookupTypeMapping (mappings, javaType);
			if (ac == null)
				return null;
			// Type.GetType also returns null if the managed name cannot be resolved to a loaded
			// type.
			return Type.GetType (ac);
		}

		static Type? lookup_io_lorvovo_sdk_ui_view_idcard_package (string klass)
		{
			// The table is built on the first lookup and kept in the static field for every later
			// call.
			if (package_io_lorvovo_sdk_ui_view_idcard_mappings == null)
				package_io_lorvovo_sdk_ui_view_idcard_mappings = new string[]{
						"io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener$Companion:IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListenerCompanion",
						"io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State:IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState",
						"io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State$Companion:IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState/Companion",
				};
			return Lookup (package_io_lorvovo_sdk_ui_view_idcard_mappings, klass);
		}
	}
}
