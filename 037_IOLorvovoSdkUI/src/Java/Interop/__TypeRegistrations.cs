/*
 * Tells the interop TypeManager how to map Java class names in thirteen UI view packages to .NET
 * types. RegisterPackages hands over two parallel arrays: package prefixes and lookup functions.
 * Each lookup function fills its one-entry mapping table on first use, then passes it to Lookup.
 * Lookup gets the managed type name from TypeManager and loads it with Type.GetType. Each table
 * lists only the Result nested class of one scanner activity.
 */
using System;
using System.Linq;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// The two arrays are matched by index, so a new package needs its prefix and its lookup
		/// function at the same position in both. Here both arrays hold 13 entries in the same
		/// order.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new []{"io/lorvovo/sdk/ui/view/barcode","io/lorvovo/sdk/ui/view/barcode/batch","io/lorvovo/sdk/ui/view/camera","io/lorvovo/sdk/ui/view/edit","io/lorvovo/sdk/ui/view/genericdocument","io/lorvovo/sdk/ui/view/generictext","io/lorvovo/sdk/ui/view/hic","io/lorvovo/sdk/ui/view/licenseplate","io/lorvovo/sdk/ui/view/mc","io/lorvovo/sdk/ui/view/mrz","io/lorvovo/sdk/ui/view/multiple_objects","io/lorvovo/sdk/ui/view/nfc","io/lorvovo/sdk/ui/view/workflow"},
					new Converter<string, Type>[]{
					lookup_io_lorvovo_sdk_ui_view_barcode_package,lookup_io_lorvovo_sdk_ui_view_barcode_batch_package,lookup_io_lorvovo_sdk_ui_view_camera_package,lookup_io_lorvovo_sdk_ui_view_edit_package,lookup_io_lorvovo_sdk_ui_view_genericdocument_package,lookup_io_lorvovo_sdk_ui_view_generictext_package,lookup_io_lorvovo_sdk_ui_view_hic_package,lookup_io_lorvovo_sdk_ui_view_licenseplate_package,lookup_io_lorvovo_sdk_ui_view_mc_package,lookup_io_lorvovo_sdk_ui_view_mrz_package,lookup_io_lorvovo_sdk_ui_view_multiple_objects_package,lookup_io_lorvovo_sdk_ui_view_nfc_package,lookup_io_lorvovo_sdk_ui_view_workflow_package}

			);
		}

		/// <summary>
		/// Returns null both when no entry matches javaType and when the matched name cannot be
		/// loaded, since Type.GetType(string) returns null rather than throwing for an unknown
		/// type.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		/// <summary>
		/// Mapping table for the barcode package; it stays null until the first lookup in that
		/// package fills it.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_barcode_mappings;
		/// <summary>
		/// klass is a JNI name such as
		/// "io/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity$Result". Each package table
		/// holds exactly one entry, so any other class in the package resolves to null.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_barcode_package (string klass)
		{
			// Each entry is written as Java name, colon, managed name. Here the nested Java class
			// BarcodeScannerActivity$Result is paired with a managed name that uses '/' between
			// the outer and nested class.
			if (package_io_lorvovo_sdk_ui_view_barcode_mappings == null) {
				package_io_lorvovo_sdk_ui_view_barcode_mappings = new string[]{"io/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity/BarcodeScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_barcode_mappings, klass);
		}
		/// <summary>
		/// The batch package's prefix extends the barcode prefix, but the batch class has its own
		/// table here; the barcode table never lists it.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_barcode_batch_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_barcode_batch_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_barcode_batch_mappings == null) {
				package_io_lorvovo_sdk_ui_view_barcode_batch_mappings = new string[]{"io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity/BatchBarcodeScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_barcode_batch_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_camera_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_camera_package (string klass)
		{
			// Same lazy pattern: the array is built on the first lookup and kept in the static
			// field for later calls.
			if (package_io_lorvovo_sdk_ui_view_camera_mappings == null) {
				package_io_lorvovo_sdk_ui_view_camera_mappings = new string[]{"io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity/DocumentScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_camera_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_edit_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_edit_package (string klass)
		{
			// Maps the CroppingActivity result, the only edit-package class listed.
			if (package_io_lorvovo_sdk_ui_view_edit_mappings == null) {
				package_io_lorvovo_sdk_ui_view_edit_mappings = new string[]{"io/lorvovo/sdk/ui/view/edit/CroppingActivity$Result:IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity/CroppingActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_edit_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_genericdocument_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_genericdocument_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_genericdocument_mappings == null) {
				package_io_lorvovo_sdk_ui_view_genericdocument_mappings = new string[]{"io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result:IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity/GenericDocumentRecognizerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_genericdocument_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_generictext_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_generictext_package (string klass)
		{
			// The managed namespace segment is spelled 'Generictext', following the Java package
			// name rather than the class name.
			if (package_io_lorvovo_sdk_ui_view_generictext_mappings == null) {
				package_io_lorvovo_sdk_ui_view_generictext_mappings = new string[]{"io/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity/TextDataScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_generictext_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_hic_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_hic_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_hic_mappings == null) {
				package_io_lorvovo_sdk_ui_view_hic_mappings = new string[]{"io/lorvovo/sdk/ui/view/hic/HealthInsuranceCardScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Hic.HealthInsuranceCardScannerActivity/HealthInsuranceCardScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_hic_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_licenseplate_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_licenseplate_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_licenseplate_mappings == null) {
				package_io_lorvovo_sdk_ui_view_licenseplate_mappings = new string[]{"io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity/LicensePlateScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_licenseplate_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_mc_mappings;
		/// <summary>
		/// The Java package segment is 'mc' while the managed namespace uses 'MC'; the two halves
		/// of an entry need not share spelling.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_mc_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_mc_mappings == null) {
				package_io_lorvovo_sdk_ui_view_mc_mappings = new string[]{"io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result:IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity/MedicalCertificateRecognizerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_mc_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_mrz_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_mrz_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_mrz_mappings == null) {
				package_io_lorvovo_sdk_ui_view_mrz_mappings = new string[]{"io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity/MRZScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_mrz_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_multiple_objects_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_multiple_objects_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_multiple_objects_mappings == null) {
				// The managed namespace keeps the underscore from the Java package name
				// multiple_objects.
				package_io_lorvovo_sdk_ui_view_multiple_objects_mappings = new string[]{"io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result:IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorActivity/MultipleObjectsDetectorActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_multiple_objects_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_nfc_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_nfc_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_nfc_mappings == null) {
				package_io_lorvovo_sdk_ui_view_nfc_mappings = new string[]{"io/lorvovo/sdk/ui/view/nfc/NfcPassportScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerActivity/NfcPassportScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_nfc_mappings, klass);
		}
		static string[] package_io_lorvovo_sdk_ui_view_workflow_mappings;
		static Type lookup_io_lorvovo_sdk_ui_view_workflow_package (string klass)
		{
			// The last of the 13 lookups, paired with the final prefix in RegisterPackages.
			if (package_io_lorvovo_sdk_ui_view_workflow_mappings == null) {
				package_io_lorvovo_sdk_ui_view_workflow_mappings = new string[]{"io/lorvovo/sdk/ui/view/workflow/WorkflowScannerActivity$Result:IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowScannerActivity/WorkflowScannerActivityResult"};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_workflow_mappings, klass);
		}
	}
}
