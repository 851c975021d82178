/*
 * Exposes a Java SDK initializer class to .NET by forwarding each member over JNI. One static
 * peer-members table per class resolves the Java class and caches method IDs looked up by
 * "name.signature" strings. Each method packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the Java method nonvirtually. Any Java reference that comes
 * back is wrapped with GetObject. Configuration methods return an initializer, so calls can be
 * chained, and Initialize takes an Application and returns an SdkLicenseInfo. The nested Companion
 * and PrepareBlobsTask classes wrap two related Java classes the same way, but neither has a
 * public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk {
	/// <summary>
	/// The JNI class name must match the Java class exactly, because the runtime maps Java
	/// instances of that class to this managed type by it. DoNotGenerateAcw means no Java-side
	/// wrapper class is produced for this type.
	/// </summary>
	[Register ("io/lorvovo/sdk/LorvovoSDKInitializer", DoNotGenerateAcw=true)]
	public sealed class LorvovoSDKInitializer : global::Java.Lang.Object {
		/// <summary>
		/// This table is shared by every instance, and every member below goes through it. It
		/// resolves the Java class by name, and it caches method IDs keyed by "name.signature"
		/// strings, so each ID string must match the Java declaration exactly or the lookup fails
		/// at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer", typeof (LorvovoSDKInitializer));

		/// <summary>
		/// The JNI handle of the Java class itself, not of any instance. "new" hides the base class
		/// member of the same name, so code that reaches this class gets this binding's class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's members table, so that inherited
		/// members use the same Java class and method cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and managed type this binding stands for. The base
		/// class compares them with the runtime type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java method
		/// through GetObject below. The transfer value decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal LorvovoSDKInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base call starts
		/// with no handle, and the Java object is attached afterwards.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LorvovoSDKInitializer ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so
			// creating a second one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creating the Java object returns a local reference, typed by the runtime type of
				// this wrapper.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which takes
				// ownership of it. The handle must be set before the next step, because that step
				// acts on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction against the handle that was just attached, using the same
				// "()V" signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static, so it calls the Java class's static isInitialized and needs no instance. Compare
		/// Companion.IsInitialized, which needs a companion instance.
		/// </summary>
		public static unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", null);
			}
		}

		/// <summary>
		/// Private, so managed callers cannot reach it. The public way to pass a logger to the Java
		/// side is InvokeLogger.
		/// </summary>
		unsafe IO.Lorvovo.Sdk.Util.Log.ILogger Logger {
			[Register ("getLogger", "()Lio/lorvovo/sdk/util/log/Logger;", "")]
			get {
				const string __id = "getLogger.()Lio/lorvovo/sdk/util/log/Logger;";
				try {
					// Nonvirtual invocation runs exactly this Java class's getLogger, even if a
					// Java subclass overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference and yields an ILogger
					// wrapper. A null Java result gives a zero handle.
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Util.Log.ILogger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLogger", "(Lio/lorvovo/sdk/util/log/Logger;)V", "")]
			set {
				const string __id = "setLogger.(Lio/lorvovo/sdk/util/log/Logger;)V";
				try {
					// Room for exactly one argument, matching the one parameter in the setLogger
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null logger is sent as a zero handle, which Java receives as null. The
					// cast to Java.Lang.Object throws InvalidCastException if the ILogger
					// implementation is not a Java-backed object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed logger alive until the JNI call has returned. Otherwise it
					// could be collected during the call and its Java handle released while Java
					// is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Private, like Logger, and reachable only inside this class. The public setter is
		/// WithLogging.
		/// </summary>
		unsafe bool UseLog {
			[Register ("getUseLog", "()Z", "")]
			get {
				const string __id = "getUseLog.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setUseLog", "(Z)V", "")]
			set {
				const string __id = "setUseLog.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed as a JNI boolean, matching the "Z" in the signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each chainable method follows the same pattern: marshal the arguments, call the Java
		/// method nonvirtually, and wrap the Java initializer that comes back. Whether that is the
		/// same Java object as this one depends on the Java method.
		/// </summary>
		[Register ("contourDetectorType", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer ContourDetectorType (IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector.Type type)
		{
			const string __id = "contourDetectorType.(Lio/lorvovo/sdk/core/contourdetector/ContourDetector$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null type is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference, so no
				// separate cleanup of __rm is needed.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the argument stays alive until after the call even if the
				// call throws.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Same marshalling as ContourDetectorType, but with the image processor's nested Type enum
		/// class.
		/// </summary>
		[Register ("imageProcessorType", "(Lio/lorvovo/sdk/process/ImageProcessor$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer ImageProcessorType (IO.Lorvovo.Sdk.Process.ImageProcessor.Type type)
		{
			const string __id = "imageProcessorType.(Lio/lorvovo/sdk/process/ImageProcessor$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Unlike the chainable methods, this one returns an SdkLicenseInfo wrapper instead of an
		/// initializer. It passes the Application handle, or a zero handle if the Application is
		/// null.
		/// </summary>
		[Register ("initialize", "(Landroid/app/Application;)Lio/lorvovo/sap/SdkLicenseInfo;", "")]
		public unsafe IO.Lorvovo.Sap.SdkLicenseInfo Initialize (global::Android.App.Application application)
		{
			const string __id = "initialize.(Landroid/app/Application;)Lio/lorvovo/sap/SdkLicenseInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as SdkLicenseInfo. A null Java result comes back as a
				// zero handle.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sap.SdkLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (application);
			}
		}

		/// <summary>
		/// The Java method name is spelled "licence", and the managed name follows that spelling.
		/// The handler interface must be implemented by a Java-backed object, or the cast below
		/// throws.
		/// </summary>
		[Register ("licenceErrorHandler", "(Lio/lorvovo/sap/ILorvovoSDKLicenseErrorHandler;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer LicenceErrorHandler (IO.Lorvovo.Sap.ILorvovoSDKLicenseErrorHandler licenseErrorHandler)
		{
			const string __id = "licenceErrorHandler.(Lio/lorvovo/sap/ILorvovoSDKLicenseErrorHandler;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((licenseErrorHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) licenseErrorHandler).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (licenseErrorHandler);
			}
		}

		/// <summary>
		/// Takes two arguments, so the argument array holds two slots, in the same order as the
		/// signature: Application first, then String.
		/// </summary>
		[Register ("license", "(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer License (global::Android.App.Application application, string license)
		{
			const string __id = "license.(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			// The .NET string is copied into a new Java string before the try block. That local
			// reference is released in finally.
			IntPtr native_license = JNIEnv.NewString (license);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// The Java string's local reference goes into the second slot, matching
				// "Ljava/lang/String;" in the signature.
				__args [1] = new JniArgumentValue (native_license);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (application);
				// Deletes the Java string's local reference, whether the call succeeded or threw,
				// so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_license);
			}
		}

		/// <summary>
		/// Named InvokeLogger, not Logger, because the private Logger property already uses that
		/// name. It calls the Java "logger" method and returns an initializer for chaining.
		/// </summary>
		[Register ("logger", "(Lio/lorvovo/sdk/util/log/Logger;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer InvokeLogger (IO.Lorvovo.Sdk.Util.Log.ILogger logger)
		{
			const string __id = "logger.(Lio/lorvovo/sdk/util/log/Logger;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (logger);
			}
		}

		/// <summary>
		/// Same two-argument pattern as License: the path string is copied to a Java string, passed
		/// second, and its local reference is deleted in finally.
		/// </summary>
		[Register ("ocrBlobsPath", "(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer OcrBlobsPath (global::Android.App.Application application, string ocrBlobsPath)
		{
			const string __id = "ocrBlobsPath.(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			IntPtr native_ocrBlobsPath = JNIEnv.NewString (ocrBlobsPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_ocrBlobsPath);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (application);
				JNIEnv.DeleteLocalRef (native_ocrBlobsPath);
			}
		}

		/// <summary>
		/// Each Prepare…Blobs method sends one JNI boolean and returns an initializer. They need no
		/// KeepAlive, because a bool holds no Java reference.
		/// </summary>
		[Register ("prepareBlurEstimatorBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareBlurEstimatorBlobs (bool prepareBlurEstimatorBlobs)
		{
			const string __id = "prepareBlurEstimatorBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareBlurEstimatorBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern as PrepareBlurEstimatorBlobs, calling prepareChequeBlobs.
		/// </summary>
		[Register ("prepareChequeBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareChequeBlobs (bool prepareChequeBlobs)
		{
			const string __id = "prepareChequeBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareChequeBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The managed parameter is named prepareDcScannerBlobs, but it is the single bool of the
		/// Java prepareDcBlobs method.
		/// </summary>
		[Register ("prepareDcBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareDcBlobs (bool prepareDcScannerBlobs)
		{
			const string __id = "prepareDcBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareDcScannerBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling prepareFilterPredictionBlobs.
		/// </summary>
		[Register ("prepareFilterPredictionBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareFilterPredictionBlobs (bool prepareFilterPredictionBlobs)
		{
			const string __id = "prepareFilterPredictionBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareFilterPredictionBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling prepareGenericTextRecognizerBlobs.
		/// </summary>
		[Register ("prepareGenericTextRecognizerBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareGenericTextRecognizerBlobs (bool prepareGenericTextRecognizerBlobs)
		{
			const string __id = "prepareGenericTextRecognizerBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareGenericTextRecognizerBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling prepareIdCardScannerBlobs.
		/// </summary>
		[Register ("prepareIdCardScannerBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareIdCardScannerBlobs (bool prepareIdCardScannerBlobs)
		{
			const string __id = "prepareIdCardScannerBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareIdCardScannerBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling prepareMRZBlobs.
		/// </summary>
		[Register ("prepareMRZBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareMRZBlobs (bool prepareMRZBlobs)
		{
			const string __id = "prepareMRZBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareMRZBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling prepareOCRLanguagesBlobs.
		/// </summary>
		[Register ("prepareOCRLanguagesBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PrepareOCRLanguagesBlobs (bool prepareOCRLanguagesBlobs)
		{
			const string __id = "prepareOCRLanguagesBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (prepareOCRLanguagesBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern, calling preparePayFormBlobs.
		/// </summary>
		[Register ("preparePayFormBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer PreparePayFormBlobs (bool preparePayFormBlobs)
		{
			const string __id = "preparePayFormBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (preparePayFormBlobs);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Both arguments are Java-backed objects, so each one is null-checked into a zero handle
		/// and kept alive in finally.
		/// </summary>
		[Register ("sdkFilesDirectory", "(Landroid/app/Application;Ljava/io/File;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer SdkFilesDirectory (global::Android.App.Application application, global::Java.IO.File sdkFilesDirectory)
		{
			const string __id = "sdkFilesDirectory.(Landroid/app/Application;Ljava/io/File;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// A null File is sent as a zero handle in the second slot.
				__args [1] = new JniArgumentValue ((sdkFilesDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkFilesDirectory).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (application);
				global::System.GC.KeepAlive (sdkFilesDirectory);
			}
		}

		/// <summary>
		/// Passes the settings object's handle, or zero if it is null.
		/// </summary>
		[Register ("useOcrSettings", "(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer UseOcrSettings (IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings ocrSettings)
		{
			const string __id = "useOcrSettings.(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ocrSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ocrSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ocrSettings);
			}
		}

		/// <summary>
		/// Passes the storage settings object's handle, or zero if it is null.
		/// </summary>
		[Register ("usePageStorageSettings", "(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer UsePageStorageSettings (IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings)
		{
			const string __id = "usePageStorageSettings.(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pageStorageSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pageStorageSettings);
			}
		}

		/// <summary>
		/// The public way to set the Java useLog flag. It sends the bool and returns an initializer
		/// for chaining.
		/// </summary>
		[Register ("withLogging", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe LorvovoSDKInitializer WithLogging (bool useLog)
		{
			const string __id = "withLogging.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (useLog);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java nested class LorvovoSDKInitializer$Companion. It has its own members
		/// table, so its method IDs are cached apart from the outer class.
		/// </summary>
		[Register ("io/lorvovo/sdk/LorvovoSDKInitializer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// An instance property, so it needs a Companion wrapper obtained from Java, unlike the
			/// static LorvovoSDKInitializer.IsInitialized.
			/// </summary>
			public unsafe bool IsInitialized {
				[Register ("isInitialized", "()Z", "")]
				get {
					const string __id = "isInitialized.()Z";
					try {
						// Calls this companion class's own isInitialized nonvirtually on this
						// instance.
						return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

		}
		
		/// <summary>
		/// Wraps the Java nested class LorvovoSDKInitializer$PrepareBlobsTask. No Java members are
		/// bound here, so the wrapper only carries the reference.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDKInitializer$PrepareBlobsTask", DoNotGenerateAcw=true)]
		public class PrepareBlobsTask : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer$PrepareBlobsTask", typeof (PrepareBlobsTask));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is protected and takes an existing Java reference. Managed code
			/// therefore cannot create a Java instance of this class, except from a subclass that
			/// passes in a reference.
			/// </summary>
			protected PrepareBlobsTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
		}
	}
}
