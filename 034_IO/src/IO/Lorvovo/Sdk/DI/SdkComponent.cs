using Android.Runtime;

namespace IO.Lorvovo.Sdk.DI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']"
	[Register ("io/lorvovo/sdk/di/SdkComponent", "", "IO.Lorvovo.Sdk.DI.ISdkComponentInvoker")]
	public partial interface ISdkComponent : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='barcodeDetector' and count(parameter)=0]"
		[Register ("barcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "GetBarcodeDetectorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector BarcodeDetector ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='blobFactory' and count(parameter)=0]"
		[Register ("blobFactory", "()Lio/lorvovo/sdk/blob/BlobFactory;", "GetBlobFactoryHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Blob.BlobFactory BlobFactory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='blobManger' and count(parameter)=0]"
		[Register ("blobManger", "()Lio/lorvovo/sdk/blob/BlobManager;", "GetBlobMangerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Blob.BlobManager BlobManger ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='blurEstimator' and count(parameter)=0]"
		[Register ("blurEstimator", "()Lio/lorvovo/sdk/process/BlurEstimator;", "GetBlurEstimatorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Process.IBlurEstimator BlurEstimator ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='businessCardsImageProcessor' and count(parameter)=0]"
		[Register ("businessCardsImageProcessor", "()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;", "GetBusinessCardsImageProcessorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor BusinessCardsImageProcessor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='chequeScanner' and count(parameter)=0]"
		[Register ("chequeScanner", "()Lio/lorvovo/sdk/chequescanner/ChequeScanner;", "GetChequeScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner ChequeScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='cleaner' and count(parameter)=0]"
		[Register ("cleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "GetCleanerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner Cleaner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='contourDetector' and count(parameter)=0]"
		[Register ("contourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "GetContourDetectorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='dcScanner' and count(parameter)=0]"
		[Register ("dcScanner", "()Lio/lorvovo/sdk/dcscanner/DCScanner;", "GetDcScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner DcScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='draftPagesRepository' and count(parameter)=0]"
		[Register ("draftPagesRepository", "()Lio/lorvovo/sdk/persistence/DraftPagesRepository;", "GetDraftPagesRepositoryHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository DraftPagesRepository ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='filterPredictor' and count(parameter)=0]"
		[Register ("filterPredictor", "()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;", "GetFilterPredictorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor FilterPredictor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='hicScanner' and count(parameter)=0]"
		[Register ("hicScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "GetHicScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner HicScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='imageProcessor' and count(parameter)=0]"
		[Register ("imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "GetImageProcessorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='mrzScanner' and count(parameter)=0]"
		[Register ("mrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "GetMrzScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='multipleObjectsDetector' and count(parameter)=0]"
		[Register ("multipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "GetMultipleObjectsDetectorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='ocrRecogniser' and count(parameter)=0]"
		[Register ("ocrRecogniser", "()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;", "GetOcrRecogniserHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer OcrRecogniser ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='pageProcessor' and count(parameter)=0]"
		[Register ("pageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;", "GetPageProcessorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor PageProcessor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='payFormScanner' and count(parameter)=0]"
		[Register ("payFormScanner", "()Lio/lorvovo/sdk/payformscanner/PayFormScanner;", "GetPayFormScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner PayFormScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='pdfRenderer' and count(parameter)=0]"
		[Register ("pdfRenderer", "()Lio/lorvovo/sdk/process/PDFRenderer;", "GetPdfRendererHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Process.IPDFRenderer PdfRenderer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='provideApplication' and count(parameter)=0]"
		[Register ("provideApplication", "()Landroid/app/Application;", "GetProvideApplicationHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::Android.App.Application ProvideApplication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='provideBarcodeFileStorage' and count(parameter)=0]"
		[Register ("provideBarcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "GetProvideBarcodeFileStorageHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage ProvideBarcodeFileStorage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='provideContext' and count(parameter)=0]"
		[Register ("provideContext", "()Landroid/content/Context;", "GetProvideContextHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::Android.Content.Context ProvideContext ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='provideDraftPageStorage' and count(parameter)=0]"
		[Register ("provideDraftPageStorage", "()Lio/lorvovo/sdk/persistence/DraftPageStorage;", "GetProvideDraftPageStorageHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage ProvideDraftPageStorage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='providePageFileStorage' and count(parameter)=0]"
		[Register ("providePageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "GetProvidePageFileStorageHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.PageFileStorage ProvidePageFileStorage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='providePageStorage' and count(parameter)=0]"
		[Register ("providePageStorage", "()Lio/lorvovo/sdk/persistence/PageStorage;", "GetProvidePageStorageHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.IPageStorage ProvidePageStorage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='providePageStorageProcessor' and count(parameter)=0]"
		[Register ("providePageStorageProcessor", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor;", "GetProvidePageStorageProcessorHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor ProvidePageStorageProcessor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='providePageStorageSettings' and count(parameter)=0]"
		[Register ("providePageStorageSettings", "()Lio/lorvovo/sdk/persistence/PageStorageSettings;", "GetProvidePageStorageSettingsHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings ProvidePageStorageSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='sapManager' and count(parameter)=0]"
		[Register ("sapManager", "()Lio/lorvovo/sap/SapManager;", "GetSapManagerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sap.SapManager SapManager ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='textOrientationScanner' and count(parameter)=0]"
		[Register ("textOrientationScanner", "()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;", "GetTextOrientationScannerHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner TextOrientationScanner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.di']/interface[@name='SdkComponent']/method[@name='tiffWriter' and count(parameter)=0]"
		[Register ("tiffWriter", "()Lio/lorvovo/tiffwriter/TIFFWriter;", "GetTiffWriterHandler:IO.Lorvovo.Sdk.DI.ISdkComponentInvoker, Lorvovo.SDK.Bundle.v3")]
		global::IO.Lorvovo.Tiffwriter.TIFFWriter TiffWriter ();

	}
}
