/*
 * Three Java classes that each supply a ViewModel for a scanner screen are exposed to C# through
 * thin wrappers that forward every call over JNI. Each class keeps one static `_members` table,
 * keyed by its Java class name, and all its members resolve Java classes, constructors and methods
 * through that table. A constructor first allocates the Java peer and binds its handle to the
 * wrapper. After that, a `provide...` method can pass the handles of its arguments to the Java
 * method of the same name and wrap the ViewModel reference that comes back. Arguments are kept
 * alive until the native call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591


namespace IO.Lorvovo.Sdk.UI.DI.Modules {
	/// <summary>
	/// The attribute maps this sealed wrapper to its Java class name, and `DoNotGenerateAcw=true`
	/// tells the build that the Java class already exists, so no Java stub is emitted for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/modules/BarcodeModule", DoNotGenerateAcw=true)]
	public sealed class BarcodeModule : global::Java.Lang.Object {

		/// <summary>
		/// The `new` modifier hides the inherited member, so this yields the JNI handle of this
		/// specific Java class rather than a base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table means every instance of this wrapper reuses the same
		/// cached class and method lookups instead of resolving them per object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidJniExposure", Justification = "Part of binding a managed API to Java; JniPeerMembers is a required API contract.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares this class handle with the peer's actual class to decide
		/// how calls dispatch; because the type is sealed, the two always match.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of `ThresholdClass`, taken from the same `_members`
		/// table, so the two values stay consistent with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as a
		/// returned reference; `transfer` states whether the wrapper takes over the JNI reference
		/// it is given.
		/// </summary>
		internal BarcodeModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "https://github.com/xamarin/java.interop/issues/704")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:UnmanagedCodeReferenceRule", Justification = "Needed to handle constructors")]
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession;)V", "")]
		public unsafe BarcodeModule (global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScanningSession? barcodeScanningSession)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes `IntPtr.Zero`, so a handle is present only when the Java side
			// has already bound one to this peer; returning early avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null session is sent as a JNI null reference rather than failing on the
				// managed side; the single slot matches the one parameter in the constructor
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((barcodeScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeScanningSession).Handle);
				// The signature string must match the Java constructor exactly, or the lookup
				// through `_members` cannot find it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession;)V", GetType (), __args);
				// The handle is bound to `this` before `FinishCreateInstance` runs, because that
				// call receives the wrapper and needs its handle set; `TransferLocalRef` hands the
				// local reference to the wrapper to manage.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession;)V", this, __args);
			} finally {
				// The argument array holds only a raw handle, so the session wrapper must stay
				// reachable until the Java constructor has returned; otherwise collection could
				// release the reference mid-call.
				global::System.GC.KeepAlive (barcodeScanningSession);
			}
		}

		/// <summary>
		/// The five handles are packed in the same order as the types in this JNI signature;
		/// reordering either side would pass, for example, a detector where a use-case object is
		/// expected.
		/// </summary>
		[global::Android.Runtime.Register ("provideBarcodeCameraViewModel", "(Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;Lio/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase;Lio/lorvovo/sdk/ui/view/interactor/SaveBarcodePreviewFrameUseCase;Lio/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModel? ProvideBarcodeCameraViewModel (global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector? detector, global::IO.Lorvovo.Sdk.UI.View.Interactor.SaveBarcodeTakenPictureUseCase? saveBarcodeTakenPictureUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.SaveBarcodePreviewFrameUseCase? saveBarcodePreviewFrameUseCase, global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScanningSession? barcodeScanningSession, global::IO.Lorvovo.Sdk.UI.Coroutines.IDispatchersProvider? dispatchersProvider)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
				__args [1] = new JniArgumentValue ((saveBarcodeTakenPictureUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) saveBarcodeTakenPictureUseCase).Handle);
				__args [2] = new JniArgumentValue ((saveBarcodePreviewFrameUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) saveBarcodePreviewFrameUseCase).Handle);
				__args [3] = new JniArgumentValue ((barcodeScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeScanningSession).Handle);
				__args [4] = new JniArgumentValue ((dispatchersProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatchersProvider).Handle);
				// A nonvirtual call runs this Java class's own method body; the lookup key is the
				// method name, a dot, and the full signature, and that key is resolved and cached
				// in `_members`.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("provideBarcodeCameraViewModel.(Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;Lio/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase;Lio/lorvovo/sdk/ui/view/interactor/SaveBarcodePreviewFrameUseCase;Lio/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", this, __args);
				// The returned local reference is wrapped as a ViewModel and its ownership moves
				// to the wrapper; a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All five argument wrappers are kept alive in `finally`, so their handles stay
				// valid even when the Java call throws.
				global::System.GC.KeepAlive (detector);
				global::System.GC.KeepAlive (saveBarcodeTakenPictureUseCase);
				global::System.GC.KeepAlive (saveBarcodePreviewFrameUseCase);
				global::System.GC.KeepAlive (barcodeScanningSession);
				global::System.GC.KeepAlive (dispatchersProvider);
			}
		}

		/// <summary>
		/// The table is created once, when the type initializes, from the Java class name and the
		/// managed type; every member above depends on it, so the name must match the `Register`
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/BarcodeModule", typeof (BarcodeModule));
	}
}
#pragma warning restore 1591

#pragma warning disable 1591


namespace IO.Lorvovo.Sdk.UI.DI.Modules {
	/// <summary>
	/// This wrapper follows the same pattern as the barcode module, but its Java constructor takes
	/// no arguments and its factory takes two dependencies.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/modules/BusinessCardsScannerViewModule", DoNotGenerateAcw=true)]
	public sealed class BusinessCardsScannerViewModule : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidJniExposure", Justification = "Part of binding a managed API to Java; JniPeerMembers is a required API contract.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Instances returned from Java are wrapped through this constructor rather than through
		/// the public one, so no new Java object is created.
		/// </summary>
		internal BusinessCardsScannerViewModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "https://github.com/xamarin/java.interop/issues/704")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:UnmanagedCodeReferenceRule", Justification = "Needed to handle constructors")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BusinessCardsScannerViewModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound by the Java side means the peer exists; creating another
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed, matching the `()V` signature, so null is given in place of
			// an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The detector fills slot 0 and the use case fills slot 1, matching the order in this
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("provideBusinessCardsScannerViewModel", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;Lio/lorvovo/sdk/ui/view/interactor/DetectSaveMultipleObjectsUseCase;)Landroidx/lifecycle/ViewModel;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModel? ProvideBusinessCardsScannerViewModel (global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector? multipleObjectsDetector, global::IO.Lorvovo.Sdk.UI.View.Interactor.DetectSaveMultipleObjectsUseCase? detectSaveMultipleObjectsUseCase)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((multipleObjectsDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multipleObjectsDetector).Handle);
				__args [1] = new JniArgumentValue ((detectSaveMultipleObjectsUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectSaveMultipleObjectsUseCase).Handle);
				// Dispatch is nonvirtual through the name-plus-signature key cached in `_members`,
				// so the Java method of this class is the one invoked.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("provideBusinessCardsScannerViewModel.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;Lio/lorvovo/sdk/ui/view/interactor/DetectSaveMultipleObjectsUseCase;)Landroidx/lifecycle/ViewModel;", this, __args);
				// On success the wrapper takes over the returned local reference; on a Java
				// exception the `finally` below still runs before the exception propagates.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (multipleObjectsDetector);
				global::System.GC.KeepAlive (detectSaveMultipleObjectsUseCase);
			}
		}

		/// <summary>
		/// This table is keyed by this class's own Java name, separate from the other modules'
		/// tables, so lookups never cross classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/BusinessCardsScannerViewModule", typeof (BusinessCardsScannerViewModule));
	}
}
#pragma warning restore 1591

#pragma warning disable 1591


namespace IO.Lorvovo.Sdk.UI.DI.Modules {
	/// <summary>
	/// This wrapper follows the same pattern for the document scanner: a no-argument Java
	/// constructor and a factory with six dependencies.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/modules/DocumentScannerModule", DoNotGenerateAcw=true)]
	public sealed class DocumentScannerModule : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidJniExposure", Justification = "Part of binding a managed API to Java; JniPeerMembers is a required API contract.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		internal DocumentScannerModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "https://github.com/xamarin/java.interop/issues/704")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:UnmanagedCodeReferenceRule", Justification = "Needed to handle constructors")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DocumentScannerModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The check skips creating a Java object when this peer was activated from Java with a
			// handle already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The create-set-finish order matches the other modules: allocate, bind the handle to
			// `this`, then complete construction with the wrapper in hand.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The six slots follow this signature's order, from the contour detector at index 0 to the
		/// dispatchers provider at index 5; adding a parameter means resizing the array and
		/// changing this string and the key below together.
		/// </summary>
		[global::Android.Runtime.Register ("provideDocumentScannerCameraViewModel", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/ui/view/interactor/SaveTakenPictureUseCase;Lio/lorvovo/sdk/ui/view/interactor/FilterDocumentPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/RemoveDraftPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/FinalizePagesUseCase;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModel? ProvideDocumentScannerCameraViewModel (global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector? contourDetector, global::IO.Lorvovo.Sdk.UI.View.Interactor.SaveTakenPictureUseCase? saveTakenPictureUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.FilterDocumentPageUseCase? filterDocumentPageUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.RemoveDraftPageUseCase? removeDraftPageUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.FinalizePagesUseCase? finalizePagesUseCase, global::IO.Lorvovo.Sdk.UI.Coroutines.IDispatchersProvider? dispatchersProvider)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((contourDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contourDetector).Handle);
				__args [1] = new JniArgumentValue ((saveTakenPictureUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) saveTakenPictureUseCase).Handle);
				__args [2] = new JniArgumentValue ((filterDocumentPageUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterDocumentPageUseCase).Handle);
				__args [3] = new JniArgumentValue ((removeDraftPageUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) removeDraftPageUseCase).Handle);
				__args [4] = new JniArgumentValue ((finalizePagesUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finalizePagesUseCase).Handle);
				__args [5] = new JniArgumentValue ((dispatchersProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatchersProvider).Handle);
				// The key string must equal the method name, a dot, and the `Register` signature
				// above, character for character, for the cached lookup to resolve.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("provideDocumentScannerCameraViewModel.(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/ui/view/interactor/SaveTakenPictureUseCase;Lio/lorvovo/sdk/ui/view/interactor/FilterDocumentPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/RemoveDraftPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/FinalizePagesUseCase;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", this, __args);
				// The ViewModel comes back as a local reference that the wrapper takes over, so
				// the caller gets a managed object without managing JNI references itself.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the six arguments stays reachable until after the native call, because
				// the JNI call sees only their raw handles.
				global::System.GC.KeepAlive (contourDetector);
				global::System.GC.KeepAlive (saveTakenPictureUseCase);
				global::System.GC.KeepAlive (filterDocumentPageUseCase);
				global::System.GC.KeepAlive (removeDraftPageUseCase);
				global::System.GC.KeepAlive (finalizePagesUseCase);
				global::System.GC.KeepAlive (dispatchersProvider);
			}
		}

		/// <summary>
		/// Resolution of the class handle, the constructor and the factory method for this module
		/// all goes through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/DocumentScannerModule", typeof (DocumentScannerModule));
	}
}
#pragma warning restore 1591
