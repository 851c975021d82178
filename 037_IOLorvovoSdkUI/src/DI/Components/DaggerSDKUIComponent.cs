/*
 * Gives C# code typed access to a Java dependency-injection component through JNI. Each instance
 * method calls the Java method named in its Register attribute on the wrapped Java object, then
 * turns the returned reference into a managed wrapper. All lookups of the Java class and its
 * method IDs go through the static _members table; the nested Builder keeps a separate table for
 * its own Java class. Instances cannot be created from C#. They come from Java through the
 * internal handle constructor whenever GetObject wraps a returned reference. The static
 * InvokeBuilder returns a Builder, whose SdkComponent call passes an SDK component across and
 * returns a Builder for chaining.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerSDKUIComponent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerSDKUIComponent : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer-type reference that _members
		/// resolved. The new modifier hides any inherited class_ref, so code in this type gets this
		/// Java class and not a base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object plumbing this class's shared lookup table, so inherited
		/// members work against this Java class rather than the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding which class level its bound members
		/// belong to. The class is sealed, so an instance's runtime type is always the
		/// ThresholdType itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type stored in _members, which is typeof(DaggerSDKUIComponent) as passed to
		/// XAPeerMembers below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs when the runtime wraps an existing Java reference, for example inside GetObject.
		/// The transfer argument tells the base constructor whether the wrapper takes ownership of
		/// the incoming reference and releases it.
		/// </summary>
		internal DaggerSDKUIComponent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once at type initialization from the JNI class name, which must match the
		/// Register attribute on the class. It caches the method IDs it resolves, keyed by the __id
		/// strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent", typeof (DaggerSDKUIComponent));


		/// <summary>
		/// Calls the Java ehicScanner() getter with no arguments and returns the result as the
		/// scanner interface. If Java returns null, the handle is zero and GetObject gives null, so
		/// callers should check.
		/// </summary>
		[global::Android.Runtime.Register ("ehicScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner EhicScanner ()
		{
			// The key is the Java method name, a dot, then its JNI signature. A mismatch with the
			// Java class is not caught at compile time; it surfaces as a Java exception when the
			// method is first looked up.
			const string __id = "ehicScanner.()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;";
			try {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so whatever
				// subclass Java holds runs its own override. The returned local reference goes to
				// GetObject with TransferLocalRef, which frees it after wrapping, so repeated
				// calls do not fill the JNI local-reference table.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same call path as EhicScanner. Every call crosses JNI again, so code that uses the
		/// processor repeatedly can keep the returned wrapper instead of calling again.
		/// </summary>
		[global::Android.Runtime.Register ("fileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor FileIOProcessor ()
		{
			const string __id = "fileIOProcessor.()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The JNI signature names the Java recognizer type, and the result is requested as the
		/// matching managed interface rather than a concrete class.
		/// </summary>
		[global::Android.Runtime.Register ("genericDocumentRecognizer", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer GenericDocumentRecognizer ()
		{
			const string __id = "genericDocumentRecognizer.()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("imageFileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor ImageFileIOProcessor ()
		{
			const string __id = "imageFileIOProcessor.()Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("licensePlateScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner LicensePlateScanner ()
		{
			const string __id = "licensePlateScanner.()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The C# name follows the Java name mcScanner. Only the __id text decides which Java
		/// method runs, so renaming this C# method does not change the call, but editing __id does.
		/// </summary>
		[global::Android.Runtime.Register ("mcScanner", "()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer McScanner ()
		{
			const string __id = "mcScanner.()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("mrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner ()
		{
			const string __id = "mrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a concrete bound class rather than an interface, as most of the getters below
		/// do. The JNI call and the reference handling are the same either way.
		/// </summary>
		[global::Android.Runtime.Register ("nfcPassportFileStorage", "()Lio/lorvovo/sdk/persistence/NfcPassportFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.NfcPassportFileStorage NfcPassportFileStorage ()
		{
			const string __id = "nfcPassportFileStorage.()Lio/lorvovo/sdk/persistence/NfcPassportFileStorage;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.NfcPassportFileStorage> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("passportNfcScanner", "()Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Nfcscanner.Passport.PassportNfcScanner PassportNfcScanner ()
		{
			const string __id = "passportNfcScanner.()Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcScanner;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Nfcscanner.Passport.PassportNfcScanner> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the Android Application object held by the Java component, wrapped as
		/// Android.App.Application.
		/// </summary>
		[global::Android.Runtime.Register ("provideApplication", "()Landroid/app/Application;", "")]
		public unsafe global::Android.App.Application ProvideApplication ()
		{
			const string __id = "provideApplication.()Landroid/app/Application;";
			try {
				return global::Java.Lang.Object.GetObject<global::Android.App.Application> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("provideCleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner ProvideCleaner ()
		{
			const string __id = "provideCleaner.()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The signature declares android.content.Context, so the result is typed as Context;
		/// narrowing it to a more specific type is left to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("provideContext", "()Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context ProvideContext ()
		{
			const string __id = "provideContext.()Landroid/content/Context;";
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The Java method returns a java.util.Set, so JavaSet&lt;T&gt;.FromJniHandle is used here
		/// instead of GetObject. It presents the set as an ICollection of result repositories and
		/// takes over the returned local reference in the same way. A null Java set yields null.
		/// </summary>
		[global::Android.Runtime.Register ("resultRepositories", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository> ResultRepositories ()
		{
			const string __id = "resultRepositories.()Ljava/util/Set;";
			try {
				return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The signature names a class under io/lorvovo/sap rather than io/lorvovo/sdk, and the
		/// managed namespace IO.Lorvovo.Sap mirrors that path.
		/// </summary>
		[global::Android.Runtime.Register ("sapManager", "()Lio/lorvovo/sap/SapManager;", "")]
		public unsafe global::IO.Lorvovo.Sap.SapManager SapManager ()
		{
			const string __id = "sapManager.()Lio/lorvovo/sap/SapManager;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SapManager> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("blobManager", "()Lio/lorvovo/sdk/blob/BlobManager;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Blob.BlobManager BlobManager ()
		{
			const string __id = "blobManager.()Lio/lorvovo/sdk/blob/BlobManager;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobManager> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("cameraUiSettings", "()Lio/lorvovo/sdk/ui/camera/CameraUiSettings;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings CameraUiSettings ()
		{
			const string __id = "cameraUiSettings.()Lio/lorvovo/sdk/ui/camera/CameraUiSettings;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("contourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector ()
		{
			const string __id = "contourDetector.()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("draftPagesRepository", "()Lio/lorvovo/sdk/persistence/DraftPagesRepository;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository DraftPagesRepository ()
		{
			const string __id = "draftPagesRepository.()Lio/lorvovo/sdk/persistence/DraftPagesRepository;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The C# name is shorter than the Java return type LorvovoBarcodeDetector. As with every
		/// getter here, only the __id and Register strings tie it to Java.
		/// </summary>
		[global::Android.Runtime.Register ("barcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector BarcodeDetector ()
		{
			const string __id = "barcodeDetector.()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ()
		{
			const string __id = "imageProcessor.()Lio/lorvovo/sdk/process/ImageProcessor;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("pageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageFileStorage PageFileStorage ()
		{
			const string __id = "pageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("pageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor PageProcessor ()
		{
			const string __id = "pageProcessor.()Lio/lorvovo/sdk/docprocessing/PageProcessor;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("barcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage BarcodeFileStorage ()
		{
			const string __id = "barcodeFileStorage.()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The signature names the Java type PageStorage, while the result is typed as the managed
		/// interface IPageStorage, which the binding maps to that Java type.
		/// </summary>
		[global::Android.Runtime.Register ("pageStorage", "()Lio/lorvovo/sdk/persistence/PageStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.IPageStorage PageStorage ()
		{
			const string __id = "pageStorage.()Lio/lorvovo/sdk/persistence/PageStorage;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.IPageStorage> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("pageStorageProcessor", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor PageStorageProcessor ()
		{
			const string __id = "pageStorageProcessor.()Lio/lorvovo/sdk/persistence/PageStorageProcessor;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("pageStorageSettings", "()Lio/lorvovo/sdk/persistence/PageStorageSettings;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings PageStorageSettings ()
		{
			const string __id = "pageStorageSettings.()Lio/lorvovo/sdk/persistence/PageStorageSettings;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("genericTextRecognizer", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer GenericTextRecognizer ()
		{
			const string __id = "genericTextRecognizer.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The Java type lives under io/lorvovo/multipleobjectsscanner, outside the sdk package
		/// tree, and is returned as its managed interface.
		/// </summary>
		[global::Android.Runtime.Register ("multipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector ()
		{
			const string __id = "multipleObjectsDetector.()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls the static Java builder() method. The C# method cannot be named Builder because
		/// the nested type already uses that name in this class, so it carries an Invoke prefix.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder;", "")]
		public static unsafe DaggerSDKUIComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder;";
			try {
				// No instance is involved, so the call goes through StaticMethods with a null
				// argument list. The returned reference is wrapped as the nested Builder, which
				// releases the local reference.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerSDKUIComponent.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerSDKUIComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Inside Builder, _members means Builder's own static field, which hides the outer
			/// one. This handle and every lookup below therefore target the $Builder Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder wrappers come only from Java references, such as the one InvokeBuilder
			/// returns; there is no public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// JNI names a nested Java class with a $ separator. This string must match the
			/// Register attribute on Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder", typeof (Builder));
			/// <summary>
			/// Passes an SDK component to the Java builder and returns whatever Builder the Java
			/// method gives back, so calls can be chained.
			/// </summary>
			[global::Android.Runtime.Register ("sdkComponent", "(Lio/lorvovo/sdk/di/SdkComponent;)Lio/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerSDKUIComponent.Builder SdkComponent (global::IO.Lorvovo.Sdk.DI.ISdkComponent sdkComponent)
			{
				const string __id = "sdkComponent.(Lio/lorvovo/sdk/di/SdkComponent;)Lio/lorvovo/sdk/ui/di/components/DaggerSDKUIComponent$Builder;";
				try {
					// Stack space for the single JNI argument. It is valid only for the duration
					// of this call, which is all the JNI call needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null component is sent to Java as null through IntPtr.Zero. Otherwise the
					// interface is cast to Java.Lang.Object to reach its JNI handle, so an
					// implementation that is not a Java.Lang.Object throws InvalidCastException
					// here.
					__args [0] = new JniArgumentValue ((sdkComponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkComponent).Handle);
					// Virtual dispatch on the Java builder, passing the single prepared argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerSDKUIComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps sdkComponent reachable until the JNI call has returned. Without this,
					// its wrapper could be collected and its handle released while Java is still
					// using the argument.
					global::System.GC.KeepAlive (sdkComponent);
				}
			}
		}
	}
}
