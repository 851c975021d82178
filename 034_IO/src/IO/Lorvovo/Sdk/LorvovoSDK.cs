/*
 * Binds a Java SDK entry class and its Kotlin companion to C# through the Java.Interop peer
 * machinery. Each public constructor passes CreatePeer a JNI signature that picks the matching
 * Java constructor, then attaches the new Java object to this wrapper's handle. Every later
 * accessor calls a no-argument Java method by its "name.signature" key. The accessors that return
 * objects go through InvokeObject, which wraps the returned reference as the requested managed
 * type. All calls resolve through the static _members table, so a wrapper needs a live handle,
 * from a constructor or from wrapping an existing reference, before any property or method is
 * used.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk
{
    /// <summary>
    /// The LorvovoSDK base class and the main starting point for the SDK.
    /// Use this class to integrate the SDK and to access the available feature scanners.
    /// </summary>
    [Register("io/lorvovo/sdk/LorvovoSDK", DoNotGenerateAcw = true)]
    public sealed class LorvovoSDK : Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI member table keyed by the Java class name. Every call key used below is
        /// resolved against it, so this name must match the class in the Register attribute on the
        /// type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/LorvovoSDK", typeof(LorvovoSDK));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same table that ThresholdClass uses.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the runtime this class's table so that inherited Java.Lang.Object members resolve
        /// against the LorvovoSDK Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, tells the binding runtime which Java class and which
        /// managed type this wrapper binds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// the wrapper takes over that reference.
        /// </summary>
        internal LorvovoSDK(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the SDK entry point for the given activity.
        /// </summary>
        /// <param name="activity">Android Activity.</param>
        [Register(".ctor", "(Landroid/app/Activity;)V", "")]
        public LorvovoSDK(global::Android.App.Activity activity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor leaves the handle at zero. This signature selects the Java
            // constructor that takes an Activity, and C# overload resolution sends an Activity
            // here rather than to the Context overload.
            CreatePeer("(Landroid/app/Activity;)V", activity);
        }

        /// <summary>
        /// Creates the SDK entry point for the given application.
        /// </summary>
        /// <param name="application">Android Application instance.</param>
        [Register(".ctor", "(Landroid/app/Application;)V", "")]
        public LorvovoSDK(Application application) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An Application argument binds here rather than to the Context overload, so Java
            // receives the Application-typed constructor call.
            CreatePeer("(Landroid/app/Application;)V", application);
        }

        /// <summary>
        /// Creates the SDK entry point for the given service.
        /// </summary>
        /// <param name="service">Android Service instance.</param>
        [Register(".ctor", "(Landroid/app/Service;)V", "")]
        public LorvovoSDK(Service service) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An argument typed as Service goes to the Java constructor that takes a Service.
            CreatePeer("(Landroid/app/Service;)V", service);
        }

        /// <summary>
        /// Creates the SDK entry point for the given context.
        /// </summary>
        /// <param name="context">Android Context.</param>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public LorvovoSDK(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Receives any argument typed only as Context, which includes one that is not an
            // Activity, Application or Service.
            CreatePeer("(Landroid/content/Context;)V", context);
        }

        /// <summary>
        /// Creation is split across StartCreateInstance and FinishCreateInstance, and the new
        /// reference is attached to this wrapper between the two steps. FinishCreateInstance
        /// receives this wrapper as its target, so the handle has to be set first.
        /// </summary>
        unsafe void CreatePeer(string signature, Java.Lang.Object argument)
        {
            // A nonzero handle means a Java object already backs this wrapper, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot holds the only constructor argument, and it lives only as long as
                // this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null argument is sent as a null Java reference instead of being dereferenced.
                args[0] = new JniArgumentValue(argument == null ? IntPtr.Zero : argument.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // TransferLocalRef makes the wrapper own the returned local reference, so nothing
                // here releases it separately.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the managed argument alive until the JNI calls finish, so its handle
                // cannot be released while Java is still using it.
                GC.KeepAlive(argument);
            }
        }

        /// <summary>
        /// Calls a no-argument Java method that returns an object and wraps the result as T. The
        /// method string is the "name.signature" key, for example
        /// "tiffWriter.()Lio/lorvovo/tiffwriter/TIFFWriter;". The call is nonvirtual, so the
        /// LorvovoSDK implementation of that Java method is the one that runs.
        /// </summary>
        unsafe T InvokeObject<T>(string method) where T : class, IJavaObject
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, null);
            // TransferLocalRef hands the returned local reference to the wrapper that GetObject
            // produces.
            return GetObject<T>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each read crosses JNI to isLicenseActive, and nothing is cached on the managed side.
        /// </summary>
        public unsafe bool IsLicenseActive
        {
            [Register("isLicenseActive", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLicenseActive.()Z", this, null);
        }

        /// <summary>
        /// Read through its own Java method, isLicenseValid, and not worked out from
        /// IsLicenseActive.
        /// </summary>
        public unsafe bool IsLicenseValid
        {
            [Register("isLicenseValid", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLicenseValid.()Z", this, null);
        }

        /// <summary>
        /// Each read asks Java again through getLicenseInfo and wraps whatever object it returns.
        /// </summary>
        public IO.Lorvovo.Sap.SdkLicenseInfo LicenseInfo
        {
            [Register("getLicenseInfo", "()Lio/lorvovo/sap/SdkLicenseInfo;", "")]
            get => InvokeObject<IO.Lorvovo.Sap.SdkLicenseInfo>("getLicenseInfo.()Lio/lorvovo/sap/SdkLicenseInfo;");
        }

        /// <summary>
        /// Calls getPageFileStorage, whereas InvokePageFileStorage below calls the separately named
        /// Java method pageFileStorage, which has the same return type.
        /// </summary>
        public IO.Lorvovo.Sdk.Persistence.PageFileStorage PageFileStorage
        {
            [Register("getPageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
            get => InvokeObject<IO.Lorvovo.Sdk.Persistence.PageFileStorage>("getPageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;");
        }

        /// <summary>
        /// The Java return type is SdkComponent and the generic argument makes GetObject wrap it as
        /// ISdkComponent.
        /// </summary>
        public IO.Lorvovo.Sdk.DI.ISdkComponent SdkComponent
        {
            [Register("getSdkComponent", "()Lio/lorvovo/sdk/di/SdkComponent;", "")]
            get => InvokeObject<IO.Lorvovo.Sdk.DI.ISdkComponent>("getSdkComponent.()Lio/lorvovo/sdk/di/SdkComponent;");
        }

        /// <summary>
        /// These accessors mirror Java methods that have no get prefix, so they bind as C# methods.
        /// Each call goes to Java and wraps whatever that call returns.
        /// </summary>
        [Register("barcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "")]
        public IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector BarcodeDetector()
            => InvokeObject<IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector>("barcodeDetector.()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;");

        [Register("barcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "")]
        public IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage BarcodeFileStorage()
            => InvokeObject<IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage>("barcodeFileStorage.()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;");

        [Register("blobFactory", "()Lio/lorvovo/sdk/blob/BlobFactory;", "")]
        public IO.Lorvovo.Sdk.Blob.BlobFactory BlobFactory()
            => InvokeObject<IO.Lorvovo.Sdk.Blob.BlobFactory>("blobFactory.()Lio/lorvovo/sdk/blob/BlobFactory;");

        [Register("blobManager", "()Lio/lorvovo/sdk/blob/BlobManager;", "")]
        public IO.Lorvovo.Sdk.Blob.BlobManager BlobManager()
            => InvokeObject<IO.Lorvovo.Sdk.Blob.BlobManager>("blobManager.()Lio/lorvovo/sdk/blob/BlobManager;");

        /// <summary>
        /// Binds the result as the interface IBlurEstimator, while ImageProcessor below binds to a
        /// class. The generic argument decides which managed wrapper GetObject creates.
        /// </summary>
        [Register("blurEstimator", "()Lio/lorvovo/sdk/process/BlurEstimator;", "")]
        public IO.Lorvovo.Sdk.Process.IBlurEstimator BlurEstimator()
            => InvokeObject<IO.Lorvovo.Sdk.Process.IBlurEstimator>("blurEstimator.()Lio/lorvovo/sdk/process/BlurEstimator;");

        [Register("businessCardsImageProcessor", "()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;", "")]
        public IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor BusinessCardsImageProcessor()
            => InvokeObject<IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor>("businessCardsImageProcessor.()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;");

        [Register("chequeScanner", "()Lio/lorvovo/sdk/chequescanner/ChequeScanner;", "")]
        public IO.Lorvovo.Sdk.Chequescanner.IChequeScanner ChequeScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Chequescanner.IChequeScanner>("chequeScanner.()Lio/lorvovo/sdk/chequescanner/ChequeScanner;");

        [Register("cleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "")]
        public IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner Cleaner()
            => InvokeObject<IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner>("cleaner.()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;");

        /// <summary>
        /// The Java type sits in a core subpackage, so both the Register signature and the call key
        /// spell io/lorvovo/sdk/core/contourdetector.
        /// </summary>
        [Register("contourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "")]
        public IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector()
            => InvokeObject<IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector>("contourDetector.()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;");

        /// <summary>
        /// The Java method is dcScanner and it returns DCScanner; the key keeps both spellings
        /// exactly as they are.
        /// </summary>
        [Register("dcScanner", "()Lio/lorvovo/sdk/dcscanner/DCScanner;", "")]
        public IO.Lorvovo.Sdk.Dcscanner.IDCScanner DcScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Dcscanner.IDCScanner>("dcScanner.()Lio/lorvovo/sdk/dcscanner/DCScanner;");

        [Register("filterPredictor", "()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;", "")]
        public IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor FilterPredictor()
            => InvokeObject<IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor>("filterPredictor.()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;");

        [Register("healthInsuranceCardScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
        public IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner HealthInsuranceCardScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner>("healthInsuranceCardScanner.()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;");

        [Register("imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "")]
        public IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor()
            => InvokeObject<IO.Lorvovo.Sdk.Process.ImageProcessor>("imageProcessor.()Lio/lorvovo/sdk/process/ImageProcessor;");

        [Register("mrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
        public IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner>("mrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;");

        /// <summary>
        /// This type, like the TIFFWriter below, lives outside io/lorvovo/sdk. The signature must
        /// keep that package path.
        /// </summary>
        [Register("multipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
        public IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector()
            => InvokeObject<IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector>("multipleObjectsDetector.()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;");

        /// <summary>
        /// The C# name follows the Java method ocrRecognizer, while the Java type it returns is
        /// OpticalCharacterRecognizer.
        /// </summary>
        [Register("ocrRecognizer", "()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;", "")]
        public IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer OcrRecognizer()
            => InvokeObject<IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer>("ocrRecognizer.()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;");

        /// <summary>
        /// Named InvokePageFileStorage because a C# class cannot have both a method and a property
        /// called PageFileStorage.
        /// </summary>
        [Register("pageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
        public IO.Lorvovo.Sdk.Persistence.PageFileStorage InvokePageFileStorage()
            => InvokeObject<IO.Lorvovo.Sdk.Persistence.PageFileStorage>("pageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;");

        [Register("pageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;", "")]
        public IO.Lorvovo.Sdk.Docprocessing.PageProcessor PageProcessor()
            => InvokeObject<IO.Lorvovo.Sdk.Docprocessing.PageProcessor>("pageProcessor.()Lio/lorvovo/sdk/docprocessing/PageProcessor;");

        [Register("payFormScanner", "()Lio/lorvovo/sdk/payformscanner/PayFormScanner;", "")]
        public IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner PayFormScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner>("payFormScanner.()Lio/lorvovo/sdk/payformscanner/PayFormScanner;");

        [Register("pdfRenderer", "()Lio/lorvovo/sdk/process/PDFRenderer;", "")]
        public IO.Lorvovo.Sdk.Process.IPDFRenderer PdfRenderer()
            => InvokeObject<IO.Lorvovo.Sdk.Process.IPDFRenderer>("pdfRenderer.()Lio/lorvovo/sdk/process/PDFRenderer;");

        [Register("textOrientationScanner", "()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;", "")]
        public IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner TextOrientationScanner()
            => InvokeObject<IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner>("textOrientationScanner.()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;");

        /// <summary>
        /// The managed type lives in IO.Lorvovo.Tiffwriter, matching the Java package
        /// io/lorvovo/tiffwriter in the key.
        /// </summary>
        [Register("tiffWriter", "()Lio/lorvovo/tiffwriter/TIFFWriter;", "")]
        public IO.Lorvovo.Tiffwriter.TIFFWriter TiffWriter()
            => InvokeObject<IO.Lorvovo.Tiffwriter.TIFFWriter>("tiffWriter.()Lio/lorvovo/tiffwriter/TIFFWriter;");

        /// <summary>
        /// Binds the Kotlin companion class LorvovoSDK$Companion. There is no public constructor,
        /// so instances come only from wrapping an existing Java handle.
        /// </summary>
        [Register("io/lorvovo/sdk/LorvovoSDK$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// The companion class has its own table, which hides the outer _members, so calls
            /// inside Companion resolve against LorvovoSDK$Companion.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/LorvovoSDK$Companion", typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Protected in a sealed class, so only code inside Companion can read or replace the
            /// component. The getter maps to getSdkComponent and the setter to setSdkComponent on
            /// the Java companion.
            /// </summary>
            protected unsafe IO.Lorvovo.Sdk.DI.ISdkComponent SdkComponent
            {
                [Register("getSdkComponent", "()Lio/lorvovo/sdk/di/SdkComponent;", "")]
                get
                {
                    // The getter passes null as the argument array because getSdkComponent takes
                    // no parameters.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSdkComponent.()Lio/lorvovo/sdk/di/SdkComponent;", this, null);
                    return GetObject<IO.Lorvovo.Sdk.DI.ISdkComponent>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setSdkComponent", "(Lio/lorvovo/sdk/di/SdkComponent;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        // Assigning null sends a null Java reference to setSdkComponent.
                        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSdkComponent.(Lio/lorvovo/sdk/di/SdkComponent;)V", this, args);
                    }
                    finally
                    {
                        // Keeps value alive until the Java call returns, so its handle stays valid
                        // during the call.
                        GC.KeepAlive(value);
                    }
                }
            }
        }
    }
}
