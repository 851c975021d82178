/*
 * Exposes a Java dependency-provider class to managed code. Each public method packs its managed
 * wrapper arguments into a JNI argument array, calls the Java method of the same name on this
 * object's Java peer, and wraps the returned Java reference as a managed object. All calls share
 * the static _members table, which resolves and caches method IDs by a "name.signature" key, so
 * every key must match the Java declaration exactly. The parameter types set a wiring order:
 * SapManager, BlobStoreStrategy and BlobsStorage come from Android objects, then BlobFactory, then
 * BlobManager, which many scanners and processors require. The nested Companion wraps its own Java
 * class and exposes three settings objects as get/set properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.DI {
/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper is generated. The Java class
/// io.lorvovo.sdk.di.LorvovoSdkModule must already exist in the bound library, and managed
/// subclasses would not be visible to Java.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/di/LorvovoSdkModule", DoNotGenerateAcw=true)]
public sealed class LorvovoSdkModule : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI class reference for this wrapper's Java class, read from the shared _members table.
	/// Other bindings can use it when they need this class without resolving it again.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the static member table so that base-class code in Java.Lang.Object resolves class
	/// and method information against this binding's Java class instead of the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and managed
	/// type this wrapper binds. Both are read from _members, so they always agree with the method
	/// lookups below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// This is the managed type recorded where _members is created, which is this class itself.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Called by the runtime to wrap a Java instance that already exists, for example when
	/// GetObject receives a reference to one of these objects. transfer says whether the wrapper
	/// takes over the given reference or leaves it with the caller. No Java constructor runs here.
	/// </summary>
	internal LorvovoSdkModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.di']/class[@name='LorvovoSdkModule']/constructor[@name='LorvovoSdkModule' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe LorvovoSdkModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor runs with no handle. If a handle is already attached once it
		// returns, a Java object already backs this wrapper, and creating a second one would leave
		// that second object unused.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// JNI signature of the Java no-argument constructor. It serves as the lookup key and is
		// also passed to both create calls.
		const string __id = "()V";
		// Starts creating the Java object for the managed runtime type. Because this class is
		// sealed, that type is always LorvovoSdkModule. The result is a JNI local reference.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Attaches the new reference to this wrapper before construction finishes. With
		// TransferLocalRef the wrapper takes ownership, so the local reference must not be used or
		// freed elsewhere afterwards.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction using the same key. It has to come after SetHandle because it
		// works on the handle now held by this wrapper.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Requests the OCR recognizer. Its inputs include the ITextRecognition from
	/// ProvidesTextRecognition and the BlobManager from ProvidesBlobManager, so both of those must
	/// be resolved first. The Java method returns OpticalCharacterRecognizer, which is exposed here
	/// as the managed IOpticalCharacterRecognizer interface.
	/// </summary>
	[Register ("ocrRecogniser", "(Landroid/content/Context;Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/ocr/process/TextRecognition;Lio/lorvovo/sdk/blob/BlobManager;Lio/lorvovo/sdk/persistence/PageFileStorage;)Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer OcrRecogniser (global::Android.Content.Context context, global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Ocr.Process.ITextRecognition textRecognition, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage)
	{
		// The lookup key is the Java method name, a dot, then the JNI signature. _members caches
		// the resolved method ID under this exact text. If parameters are renamed in Java or
		// reordered without updating the key, the lookup fails on the first call.
		const string __id = "ocrRecogniser.(Landroid/content/Context;Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/ocr/process/TextRecognition;Lio/lorvovo/sdk/blob/BlobManager;Lio/lorvovo/sdk/persistence/PageFileStorage;)Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;";
		try {
			// Five slots, one per Java parameter in signature order: slot 0 holds context and slot
			// 4 holds pageFileStorage. stackalloc places the array on the stack, so it lasts only
			// for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's JNI handle is passed. Only the raw handle value is copied, which is why
			// the finally block keeps every wrapper alive.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			// textRecognition has an interface type. The explicit cast to Java.Lang.Object throws
			// InvalidCastException if the caller passes an implementation that does not derive
			// from it.
			__args [2] = new JniArgumentValue (textRecognition == null ? IntPtr.Zero : ((global::Java.Lang.Object) textRecognition).Handle);
			__args [3] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			__args [4] = new JniArgumentValue (pageFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
			// Calls the Java method nonvirtually on this object's peer, so the implementation
			// declared in this Java class runs. The result is a local reference. A Java exception
			// thrown by the method is raised here as a managed exception.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wraps the returned local reference and hands it over with TransferLocalRef, so the
			// local reference is released by the wrapping step. A zero handle, meaning Java
			// returned null, produces null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even if the Java call throws. Keeps each argument wrapper reachable until the
			// call returns, so the garbage collector cannot finalize a wrapper and release its
			// Java reference while Java is still using the raw handle copied into __args.
			GC.KeepAlive (context);
			GC.KeepAlive (sapManager);
			GC.KeepAlive (textRecognition);
			GC.KeepAlive (blobManager);
			GC.KeepAlive (pageFileStorage);
		}
	}

	/// <summary>
	/// Builds a bitmap cache from an ActivityManager. It uses the same call pattern as above with a
	/// single argument in slot 0, and returns the concrete BitmapLruCache wrapper rather than an
	/// interface.
	/// </summary>
	[Register ("provideBitmapLruCache", "(Landroid/app/ActivityManager;)Lio/lorvovo/sdk/util/bitmap/BitmapLruCache;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Util.Bitmap.BitmapLruCache ProvideBitmapLruCache (global::Android.App.ActivityManager manager)
	{
		const string __id = "provideBitmapLruCache.(Landroid/app/ActivityManager;)Lio/lorvovo/sdk/util/bitmap/BitmapLruCache;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.Bitmap.BitmapLruCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (manager);
		}
	}

	/// <summary>
	/// Needs a DocumentStoreStrategy and a PageStorageProcessor, so ProvideDocumentStoreStrategy
	/// and ProvidesPageStorageProcessor must already have produced them.
	/// </summary>
	[Register ("provideCleaner", "(Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;Lio/lorvovo/sdk/persistence/PageStorageProcessor;)Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner ProvideCleaner (global::IO.Lorvovo.Sdk.Persistence.DocumentStoreStrategy documentStoreStrategy, global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor pageStorageProcessor)
	{
		const string __id = "provideCleaner.(Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;Lio/lorvovo/sdk/persistence/PageStorageProcessor;)Lio/lorvovo/sdk/persistence/cleanup/Cleaner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the JNI signature: slot 0 is documentStoreStrategy and slot 1 is
			// pageStorageProcessor. If they were swapped, Java would receive objects of the wrong
			// type for each parameter.
			__args [0] = new JniArgumentValue (documentStoreStrategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentStoreStrategy).Handle);
			__args [1] = new JniArgumentValue (pageStorageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageProcessor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (documentStoreStrategy);
			GC.KeepAlive (pageStorageProcessor);
		}
	}

	/// <summary>
	/// Takes a Context and an ISharedPreferences. The result is an input to ProvideCleaner and
	/// ProvideOcrPdfRenderer.
	/// </summary>
	[Register ("provideDocumentStoreStrategy", "(Landroid/content/Context;Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.DocumentStoreStrategy ProvideDocumentStoreStrategy (global::Android.Content.Context context, global::Android.Content.ISharedPreferences preferences)
	{
		const string __id = "provideDocumentStoreStrategy.(Landroid/content/Context;Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// preferences is an interface, so a managed implementation must derive from
			// Java.Lang.Object or this cast throws InvalidCastException.
			__args [1] = new JniArgumentValue (preferences == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferences).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DocumentStoreStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
			GC.KeepAlive (preferences);
		}
	}

	/// <summary>
	/// The binarizer parameter has the nested Java type OcrPdfRenderer$BitmapBinarizer; the '$' is
	/// how JNI names a nested class. ProvidesBitmapBinarizer returns exactly this type, so its
	/// result can be passed straight in here. Blob and page storage inputs must also be resolved
	/// first.
	/// </summary>
	[Register ("provideOcrPdfRenderer", "(Landroid/content/Context;Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer;)Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer ProvideOcrPdfRenderer (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.Persistence.DocumentStoreStrategy documentStoreStrategy, global::IO.Lorvovo.Sdk.Persistence.BlobStoreStrategy blobStoreStrategy, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer.IBitmapBinarizer bitmapBinarizer)
	{
		const string __id = "provideOcrPdfRenderer.(Landroid/content/Context;Lio/lorvovo/sdk/persistence/DocumentStoreStrategy;Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer;)Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (documentStoreStrategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentStoreStrategy).Handle);
			__args [2] = new JniArgumentValue (blobStoreStrategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobStoreStrategy).Handle);
			__args [3] = new JniArgumentValue (pageFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
			// Same null-to-IntPtr.Zero rule as the other slots. This interface-typed argument must
			// also derive from Java.Lang.Object for the cast to succeed.
			__args [4] = new JniArgumentValue (bitmapBinarizer == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapBinarizer).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
			GC.KeepAlive (documentStoreStrategy);
			GC.KeepAlive (blobStoreStrategy);
			GC.KeepAlive (pageFileStorage);
			GC.KeepAlive (bitmapBinarizer);
		}
	}

	/// <summary>
	/// Takes no arguments, so a null argument pointer is passed and no try/finally is needed,
	/// because no argument wrappers need keeping alive. This module method is separate from the
	/// Companion's OcrSettings property, and nothing in the shown code links the two.
	/// </summary>
	[Register ("provideOcrSettings", "()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings ProvideOcrSettings ()
	{
		const string __id = "provideOcrSettings.()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Builds barcode file storage from the Application alone. It has no dependency on the blob or
	/// SapManager chains.
	/// </summary>
	[Register ("providesBarcodeFileStorage", "(Landroid/app/Application;)Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage ProvidesBarcodeFileStorage (global::Android.App.Application application)
	{
		const string __id = "providesBarcodeFileStorage.(Landroid/app/Application;)Lio/lorvovo/sdk/persistence/BarcodeFileStorage;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (application);
		}
	}

	/// <summary>
	/// Takes an ImageProcessorBitmapBinarizer and returns the OcrPdfRenderer.IBitmapBinarizer type
	/// that ProvideOcrPdfRenderer expects. GetObject for the interface type gives a managed view of
	/// whatever Java object the method returns.
	/// </summary>
	[Register ("providesBitmapBinarizer", "(Lio/lorvovo/sdk/intelligence/ImageProcessorBitmapBinarizer;)Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer.IBitmapBinarizer ProvidesBitmapBinarizer (global::IO.Lorvovo.Sdk.Intelligence.ImageProcessorBitmapBinarizer bitmapBinarizer)
	{
		const string __id = "providesBitmapBinarizer.(Lio/lorvovo/sdk/intelligence/ImageProcessorBitmapBinarizer;)Lio/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitmapBinarizer == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapBinarizer).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer.IBitmapBinarizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (bitmapBinarizer);
		}
	}

	/// <summary>
	/// Second step of the blob chain. It needs the BlobStoreStrategy from ProvidesBlobStoreStrategy
	/// and the BlobsStorage from ProvidesBlobsStorage, plus the application's AssetManager.
	/// </summary>
	[Register ("providesBlobFactory", "(Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Lio/lorvovo/sdk/connectivity/BlobsStorage;Landroid/content/res/AssetManager;)Lio/lorvovo/sdk/blob/BlobFactory;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Blob.BlobFactory ProvidesBlobFactory (global::IO.Lorvovo.Sdk.Persistence.BlobStoreStrategy blobStoreStrategy, global::IO.Lorvovo.Sdk.Connectivity.BlobsStorage blobsStorage, global::Android.Content.Res.AssetManager assetManager)
	{
		const string __id = "providesBlobFactory.(Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Lio/lorvovo/sdk/connectivity/BlobsStorage;Landroid/content/res/AssetManager;)Lio/lorvovo/sdk/blob/BlobFactory;";
		try {
			// Three slots in signature order: strategy, storage, then asset manager.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blobStoreStrategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobStoreStrategy).Handle);
			__args [1] = new JniArgumentValue (blobsStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobsStorage).Handle);
			__args [2] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (blobStoreStrategy);
			GC.KeepAlive (blobsStorage);
			GC.KeepAlive (assetManager);
		}
	}

	/// <summary>
	/// Needs the BlobFactory, so ProvidesBlobFactory must run first. The BlobManager returned here
	/// feeds OcrRecogniser, ProvidesBlurEstimator, ProvidesContourDetector, ProvidesImageProcessor,
	/// ProvidesFilterPredictor, TextOrientationRecognizer and the cheque, DC, HIC, MRZ and pay-form
	/// scanner methods.
	/// </summary>
	[Register ("providesBlobManager", "(Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Landroid/content/res/AssetManager;Lio/lorvovo/sdk/blob/BlobFactory;)Lio/lorvovo/sdk/blob/BlobManager;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Blob.BlobManager ProvidesBlobManager (global::IO.Lorvovo.Sdk.Persistence.BlobStoreStrategy blobStoreStrategy, global::Android.Content.Res.AssetManager assetManager, global::IO.Lorvovo.Sdk.Blob.BlobFactory blobFactory)
	{
		const string __id = "providesBlobManager.(Lio/lorvovo/sdk/persistence/BlobStoreStrategy;Landroid/content/res/AssetManager;Lio/lorvovo/sdk/blob/BlobFactory;)Lio/lorvovo/sdk/blob/BlobManager;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// BlobStoreStrategy appears here as well as inside the BlobFactory. Callers should
			// pass the same strategy object to both methods if the two are meant to work on one
			// store.
			__args [0] = new JniArgumentValue (blobStoreStrategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobStoreStrategy).Handle);
			__args [1] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue (blobFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobFactory).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (blobStoreStrategy);
			GC.KeepAlive (assetManager);
			GC.KeepAlive (blobFactory);
		}
	}

	/// <summary>
	/// Start of the blob chain, built only from Android objects. Its result is taken by
	/// ProvidesBlobFactory, ProvidesBlobManager and ProvideOcrPdfRenderer.
	/// </summary>
	[Register ("providesBlobStoreStrategy", "(Landroid/app/Application;Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/persistence/BlobStoreStrategy;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.BlobStoreStrategy ProvidesBlobStoreStrategy (global::Android.App.Application application, global::Android.Content.ISharedPreferences preferences)
	{
		const string __id = "providesBlobStoreStrategy.(Landroid/app/Application;Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/persistence/BlobStoreStrategy;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
			__args [1] = new JniArgumentValue (preferences == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferences).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.BlobStoreStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (application);
			GC.KeepAlive (preferences);
		}
	}

	/// <summary>
	/// Built from preferences alone, and its result is needed by ProvidesBlobFactory. Worked key:
	/// the text is the method name providesBlobsStorage, a dot, one SharedPreferences parameter in
	/// parentheses, and the BlobsStorage return type after it.
	/// </summary>
	[Register ("providesBlobsStorage", "(Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/connectivity/BlobsStorage;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Connectivity.BlobsStorage ProvidesBlobsStorage (global::Android.Content.ISharedPreferences preferences)
	{
		const string __id = "providesBlobsStorage.(Landroid/content/SharedPreferences;)Lio/lorvovo/sdk/connectivity/BlobsStorage;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preferences == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferences).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Connectivity.BlobsStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (preferences);
		}
	}

	/// <summary>
	/// Needs SapManager and BlobManager. The Java return type BlurEstimator is exposed as the
	/// managed IBlurEstimator interface.
	/// </summary>
	[Register ("providesBlurEstimator", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/process/BlurEstimator;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Process.IBlurEstimator ProvidesBlurEstimator (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesBlurEstimator.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/process/BlurEstimator;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.IBlurEstimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Needs the recognizer from OcrRecogniser, a PageProcessor from ProvidesPageProcessor and a
	/// scanner from TextOrientationRecognizer. Each of these depends on BlobManager, directly or
	/// through its own inputs, so the blob chain must be complete first.
	/// </summary>
	[Register ("providesBusinessCardsProcessor", "(Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/textorientation/TextOrientationScanner;)Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor ProvidesBusinessCardsProcessor (global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer opticalCharacterRecognizer, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor, global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner textOrientationScanner)
	{
		const string __id = "providesBusinessCardsProcessor.(Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/textorientation/TextOrientationScanner;)Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;";
		try {
			// Four slots in signature order: recognizer, page file storage, page processor,
			// orientation scanner. The first and last parameters are interfaces and must derive
			// from Java.Lang.Object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (opticalCharacterRecognizer == null ? IntPtr.Zero : ((global::Java.Lang.Object) opticalCharacterRecognizer).Handle);
			__args [1] = new JniArgumentValue (pageFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
			__args [2] = new JniArgumentValue (pageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageProcessor).Handle);
			__args [3] = new JniArgumentValue (textOrientationScanner == null ? IntPtr.Zero : ((global::Java.Lang.Object) textOrientationScanner).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (opticalCharacterRecognizer);
			GC.KeepAlive (pageFileStorage);
			GC.KeepAlive (pageProcessor);
			GC.KeepAlive (textOrientationScanner);
		}
	}

	/// <summary>
	/// Requires both SapManager and BlobManager, like the other scanner methods that take this pair
	/// of parameters.
	/// </summary>
	[Register ("providesChequeScanner", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/chequescanner/ChequeScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner ProvidesChequeScanner (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesChequeScanner.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/chequescanner/ChequeScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Needs only BlobManager. The returned ContourDetector is an input to both
	/// ProvidesPageProcessor and ProvidesPageStorageProcessor.
	/// </summary>
	[Register ("providesContourDetector", "(Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ProvidesContourDetector (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesContourDetector.(Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/core/contourdetector/ContourDetector;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager, and returns the Java DCScanner as the managed
	/// IDCScanner interface.
	/// </summary>
	[Register ("providesDCScanner", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/dcscanner/DCScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner ProvidesDCScanner (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesDCScanner.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/dcscanner/DCScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Built from a PageStorageProcessor, so ProvidesPageStorageProcessor must run first.
	/// ProvideCleaner uses the same processor, so one instance can be shared between the two.
	/// </summary>
	[Register ("providesDraftPagesRepository", "(Lio/lorvovo/sdk/persistence/PageStorageProcessor;)Lio/lorvovo/sdk/persistence/DraftPagesRepository;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository ProvidesDraftPagesRepository (global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor pageStorageProcessor)
	{
		const string __id = "providesDraftPagesRepository.(Lio/lorvovo/sdk/persistence/PageStorageProcessor;)Lio/lorvovo/sdk/persistence/DraftPagesRepository;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageStorageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageProcessor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (pageStorageProcessor);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager, and returns the Java FilterPredictor as the
	/// IFilterPredictor interface.
	/// </summary>
	[Register ("providesFilterPredictor", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/filterpredictor/FilterPredictor;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor ProvidesFilterPredictor (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesFilterPredictor.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/filterpredictor/FilterPredictor;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager. The Java return type is HealthInsuranceCardScanner,
	/// exposed as IHealthInsuranceCardScanner.
	/// </summary>
	[Register ("providesHICScanner", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner ProvidesHICScanner (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesHICScanner.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Needs only BlobManager. The ImageProcessor returned here is an input to
	/// ProvidesPageProcessor and ProvidesPageStorageProcessor.
	/// </summary>
	[Register ("providesImageProcessor", "(Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/process/ImageProcessor;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessor ProvidesImageProcessor (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesImageProcessor.(Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/process/ImageProcessor;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager, and returns the IMRZScanner interface.
	/// </summary>
	[Register ("providesMRZScanner", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner ProvidesMRZScanner (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesMRZScanner.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// One of the few recognizer methods that needs SapManager but not BlobManager. Its Java return
	/// type lives in a package outside the sdk package.
	/// </summary>
	[Register ("providesMultipleObjectsDetector", "(Lio/lorvovo/sap/SapManager;)Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
	public unsafe global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector ProvidesMultipleObjectsDetector (global::IO.Lorvovo.Sap.SapManager sapManager)
	{
		const string __id = "providesMultipleObjectsDetector.(Lio/lorvovo/sap/SapManager;)Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
		}
	}

	/// <summary>
	/// Needs a Context, page file storage, the ContourDetector and the ImageProcessor, so both
	/// ProvidesContourDetector and ProvidesImageProcessor must be resolved first.
	/// </summary>
	[Register ("providesPageProcessor", "(Landroid/content/Context;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/process/ImageProcessor;)Lio/lorvovo/sdk/docprocessing/PageProcessor;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor ProvidesPageProcessor (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector contourDetector, global::IO.Lorvovo.Sdk.Process.ImageProcessor imageProcessor)
	{
		const string __id = "providesPageProcessor.(Landroid/content/Context;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/process/ImageProcessor;)Lio/lorvovo/sdk/docprocessing/PageProcessor;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (pageFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
			__args [2] = new JniArgumentValue (contourDetector == null ? IntPtr.Zero : ((global::Java.Lang.Object) contourDetector).Handle);
			__args [3] = new JniArgumentValue (imageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageProcessor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
			GC.KeepAlive (pageFileStorage);
			GC.KeepAlive (contourDetector);
			GC.KeepAlive (imageProcessor);
		}
	}

	/// <summary>
	/// Needs the ContourDetector and ImageProcessor, plus page storage, draft page storage and page
	/// storage settings. Its result feeds ProvideCleaner and ProvidesDraftPagesRepository.
	/// </summary>
	[Register ("providesPageStorageProcessor", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageStorage;Lio/lorvovo/sdk/persistence/DraftPageStorage;Lio/lorvovo/sdk/persistence/PageStorageSettings;Lio/lorvovo/sdk/process/ImageProcessor;)Lio/lorvovo/sdk/persistence/PageStorageProcessor;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor ProvidesPageStorageProcessor (global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector contourDetector, global::IO.Lorvovo.Sdk.Persistence.IPageStorage pageStorage, global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage draftPageStorage, global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings, global::IO.Lorvovo.Sdk.Process.ImageProcessor imageProcessor)
	{
		const string __id = "providesPageStorageProcessor.(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageStorage;Lio/lorvovo/sdk/persistence/DraftPageStorage;Lio/lorvovo/sdk/persistence/PageStorageSettings;Lio/lorvovo/sdk/process/ImageProcessor;)Lio/lorvovo/sdk/persistence/PageStorageProcessor;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (contourDetector == null ? IntPtr.Zero : ((global::Java.Lang.Object) contourDetector).Handle);
			// pageStorage has the interface type IPageStorage, so a managed implementation must
			// derive from Java.Lang.Object for this cast to succeed.
			__args [1] = new JniArgumentValue (pageStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorage).Handle);
			__args [2] = new JniArgumentValue (draftPageStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) draftPageStorage).Handle);
			__args [3] = new JniArgumentValue (pageStorageSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
			__args [4] = new JniArgumentValue (imageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageProcessor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (contourDetector);
			GC.KeepAlive (pageStorage);
			GC.KeepAlive (draftPageStorage);
			GC.KeepAlive (pageStorageSettings);
			GC.KeepAlive (imageProcessor);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager, and returns the IPayFormScanner interface.
	/// </summary>
	[Register ("providesPayFormScanner", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/payformscanner/PayFormScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner ProvidesPayFormScanner (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "providesPayFormScanner.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/payformscanner/PayFormScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Root of many chains: it is built from the Application alone, and its result is taken by the
	/// recognizer, scanner, detector and estimator methods. Call it before any of them.
	/// </summary>
	[Register ("providesSapManager", "(Landroid/app/Application;)Lio/lorvovo/sap/SapManager;", "")]
	public unsafe global::IO.Lorvovo.Sap.SapManager ProvidesSapManager (global::Android.App.Application application)
	{
		const string __id = "providesSapManager.(Landroid/app/Application;)Lio/lorvovo/sap/SapManager;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SapManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (application);
		}
	}

	/// <summary>
	/// textRecognizerFactory is a Dagger ILazy. Only its handle is passed, so this method does not
	/// resolve the lazy value itself. The result is the ITextRecognition that OcrRecogniser
	/// requires.
	/// </summary>
	[Register ("providesTextRecognition", "(Lio/lorvovo/sap/SapManager;Ldagger/Lazy;)Lio/lorvovo/sdk/ocr/process/TextRecognition;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.ITextRecognition ProvidesTextRecognition (global::IO.Lorvovo.Sap.SapManager sapManager, global::Dagger.ILazy textRecognizerFactory)
	{
		const string __id = "providesTextRecognition.(Lio/lorvovo/sap/SapManager;Ldagger/Lazy;)Lio/lorvovo/sdk/ocr/process/TextRecognition;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			// Same cast rule as the other interface parameters: an ILazy implementation must
			// derive from Java.Lang.Object.
			__args [1] = new JniArgumentValue (textRecognizerFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) textRecognizerFactory).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.ITextRecognition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (textRecognizerFactory);
		}
	}

	/// <summary>
	/// Takes no arguments, so it passes a null argument pointer and has no finally block. The
	/// result is wrapped the same way as in the other methods.
	/// </summary>
	[Register ("providesTiffWriter", "()Lio/lorvovo/tiffwriter/TIFFWriter;", "")]
	public unsafe global::IO.Lorvovo.Tiffwriter.TIFFWriter ProvidesTiffWriter ()
	{
		const string __id = "providesTiffWriter.()Lio/lorvovo/tiffwriter/TIFFWriter;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.TIFFWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Needs only SapManager, and returns the Java barcode detector through its managed interface
	/// type.
	/// </summary>
	[Register ("lorvovoBarcodeDetector", "(Lio/lorvovo/sap/SapManager;)Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector LorvovoBarcodeDetector (global::IO.Lorvovo.Sap.SapManager sapManager)
	{
		const string __id = "lorvovoBarcodeDetector.(Lio/lorvovo/sap/SapManager;)Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
		}
	}

	/// <summary>
	/// Requires SapManager and BlobManager. The ITextOrientationScanner it returns is one of the
	/// inputs to ProvidesBusinessCardsProcessor.
	/// </summary>
	[Register ("textOrientationRecognizer", "(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/textorientation/TextOrientationScanner;", "")]
	public unsafe global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner TextOrientationRecognizer (global::IO.Lorvovo.Sap.SapManager sapManager, global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
	{
		const string __id = "textOrientationRecognizer.(Lio/lorvovo/sap/SapManager;Lio/lorvovo/sdk/blob/BlobManager;)Lio/lorvovo/sdk/textorientation/TextOrientationScanner;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
			__args [1] = new JniArgumentValue (blobManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sapManager);
			GC.KeepAlive (blobManager);
		}
	}

	/// <summary>
	/// Static table that binds this type to its Java class by JNI name. Every method above looks up
	/// its method ID here by key. As a static readonly field it is initialized before its first
	/// use, even though it is declared after the members that use it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/di/LorvovoSdkModule", typeof (LorvovoSdkModule));

	/// <summary>
	/// Wraps the nested Java class LorvovoSdkModule$Companion with a member table of its own. It
	/// has no public constructor, so code outside this assembly gets an instance only by wrapping
	/// an existing Java object through the internal constructor.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/di/LorvovoSdkModule$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the nested Java class. It is separate from the outer class_ref
		/// because each type reads from its own _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when a Java companion reference is wrapped. transfer says whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Keyed by the nested JNI class name, so the property lookups below resolve against the
		/// companion class rather than the outer module class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/di/LorvovoSdkModule$Companion", typeof (LorvovoSdkModule.Companion));
		/// <summary>
		/// Each access goes to Java. The getter calls getContourDetectorSettings and wraps the
		/// result, and the setter calls setContourDetectorSettings. Nothing is cached in this
		/// class, so each read reflects the Java state at that moment.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetectorSettings ContourDetectorSettings {
			[Register ("getContourDetectorSettings", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetectorSettings;", "")]
			get {
				const string __id = "getContourDetectorSettings.()Lio/lorvovo/sdk/core/contourdetector/ContourDetectorSettings;";
				// No arguments, so a null argument pointer is passed to the nonvirtual call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetectorSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContourDetectorSettings", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetectorSettings;)V", "")]
			set {
				const string __id = "setContourDetectorSettings.(Lio/lorvovo/sdk/core/contourdetector/ContourDetectorSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes IntPtr.Zero, so the Java setter receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// This is a void call, so there is no result to wrap, and only the value
					// wrapper needs keeping alive.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the image processor settings through the Java getter and setter, in the
		/// same pattern as ContourDetectorSettings. A null value reaches Java as null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessorSettings ImageProcessorSettings {
			[Register ("getImageProcessorSettings", "()Lio/lorvovo/sdk/process/ImageProcessorSettings;", "")]
			get {
				const string __id = "getImageProcessorSettings.()Lio/lorvovo/sdk/process/ImageProcessorSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessorSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImageProcessorSettings", "(Lio/lorvovo/sdk/process/ImageProcessorSettings;)V", "")]
			set {
				const string __id = "setImageProcessorSettings.(Lio/lorvovo/sdk/process/ImageProcessorSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the companion's OCR settings through getOcrSettings and setOcrSettings.
		/// This is distinct from the outer ProvideOcrSettings method, which calls a different Java
		/// method on the module object.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings OcrSettings {
			[Register ("getOcrSettings", "()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;", "")]
			get {
				const string __id = "getOcrSettings.()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOcrSettings", "(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)V", "")]
			set {
				const string __id = "setOcrSettings.(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

	}
}
}
