/*
 * Binds a Java optical character recognizer for .NET: each Register attribute maps a member to a
 * Java method and JNI signature, and names the IOpticalCharacterRecognizerInvoker handler that
 * bridges the call. Java List and Set appear here as IList and ICollection.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']"
	[Register ("io/lorvovo/sdk/ocr/OpticalCharacterRecognizer", "", "IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker")]
	public interface IOpticalCharacterRecognizer : IJavaObject {
		
		/// <summary>
		/// Backed by the Java getter getInstalledLanguages, which returns a java.util.Set of
		/// Language.
		/// </summary>
		System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> InstalledLanguages {
			[Register ("getInstalledLanguages", "()Ljava/util/Set;", "GetGetInstalledLanguagesHandler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK.v3")]
			get;
		}

		/// <summary>
		/// Exposed as a Java File rather than a .NET path string.
		/// </summary>
		Java.IO.File LanguageDataPath {
			[Register ("getLanguageDataPath", "()Ljava/io/File;", "GetGetLanguageDataPathHandler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK.v3")]
			get;
		}

		/// <summary>
		/// Per the JNI signature, the image URIs cross as a java.util.List and the languages as a
		/// java.util.Set, and the call returns an OcrResult.
		/// </summary>
		[Register ("recognizeTextFromUris", "(Ljava/util/List;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeTextFromUris_Ljava_util_List_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK.v3")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult RecognizeTextFromUris (System.Collections.Generic.IList<global::Android.Net.Uri> imageFileUris, System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

		/// <summary>
		/// Adds a PDFPageSize, which is passed between the URI list and the language set in the
		/// Java signature.
		/// </summary>
		[Register ("recognizeTextWithPdfFromUris", "(Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeTextWithPdfFromUris_Ljava_util_List_Lio_lorvovo_sdk_process_PDFPageSize_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK.v3")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult RecognizeTextWithPdfFromUris (System.Collections.Generic.IList<global::Android.Net.Uri> imageFileUris, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize, System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

	}
}
