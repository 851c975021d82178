using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Core.Payformscanner;
using IO.Lorvovo.Sdk.Core.Payformscanner.Model;

namespace IO.Lorvovo.Sdk.Payformscanner
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScanner", "", "IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker")]
	public interface IPayFormScanner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='preVerifyForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "GetPreVerifyForm_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK.v3")]
		DetectionResult PreVerifyForm (byte[] nv21, int previewWidth, int previewHeight, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='preVerifyFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "GetPreVerifyFormBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK.v3")]
		DetectionResult PreVerifyFormBGR (byte[] bgr, int previewWidth, int previewHeight, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeForm_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK.v3")]
		PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeFormBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK.v3")]
		PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeFormJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeFormJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK.v3")]
		PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation);
	}
}
