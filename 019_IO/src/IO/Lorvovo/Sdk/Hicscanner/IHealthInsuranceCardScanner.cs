using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Hicscanner
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']"
	[Register ("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner", "", "IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker")]
	public interface IHealthInsuranceCardScanner : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='detectAndRecognize' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognize_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognize (byte[]? image, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='detectAndRecognizeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectAndRecognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeBitmap (global::Android.Graphics.Bitmap? image, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='detectAndRecognizeJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeJPEG (byte[]? image, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='detectAndRecognizeWithFinderOverlay' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[Register ("detectAndRecognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeWithFinderOverlay (byte[]? image, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='recognize' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognize_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? Recognize (byte[]? image, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='recognizeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeBitmap (global::Android.Graphics.Bitmap? image, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='recognizeJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeJPEG (byte[]? image, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='recognizeWithFinderOverlay' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[Register ("recognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeWithFinderOverlay (byte[]? image, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/interface[@name='HealthInsuranceCardScanner']/method[@name='reinitWithValidationType' and count(parameter)=1 and parameter[1][@type='io.lorvovo.hicscanner.HealthInsuranceCardValidationType']]"
		[Register ("reinitWithValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "GetReinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK.v3")]
		void ReinitWithValidationType (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType? validationType);

	}
}
