/*
 * Wraps a Java use-case class whose constructor takes a page processor, page file storage, an
 * image processor and a multiple-objects detector. The constructor marshals each collaborator as
 * its Java handle and asks the runtime to build the Java object. It then adopts the returned local
 * reference as this wrapper's handle and finishes registration. The static member table is shared
 * with class_ref and the threshold overrides, so all lookups resolve against the named Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Interactor {
	[Register ("io/lorvovo/sdk/ui/view/interactor/DetectSaveMultipleObjectsUseCase", DoNotGenerateAcw = true)]
	public sealed class DetectSaveMultipleObjectsUseCase : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/DetectSaveMultipleObjectsUseCase", typeof (DetectSaveMultipleObjectsUseCase));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal DetectSaveMultipleObjectsUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/process/ImageProcessor;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V", "")]
		public unsafe DetectSaveMultipleObjectsUseCase (global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.Process.ImageProcessor imageProcessor, global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector multipleObjectsDetector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This JNI signature must match the Java constructor exactly; it is passed to both the
			// start and the finish call.
			const string __id = "(Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/process/ImageProcessor;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four stack slots, one for each constructor argument, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((pageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageProcessor).Handle);
				__args [1] = new JniArgumentValue ((pageFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
				__args [2] = new JniArgumentValue ((imageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageProcessor).Handle);
				// The detector is typed as an interface, so it goes through object before the cast
				// to a Java object can reach its handle.
				__args [3] = new JniArgumentValue ((multipleObjectsDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) multipleObjectsDetector).Handle);
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new Java object arrives as a local reference; TransferLocalRef lets the
				// wrapper take it over.
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles were passed to Java, so these calls keep the arguments
				// reachable until the Java call returns and they cannot be finalized mid-call.
				global::System.GC.KeepAlive (pageProcessor);
				global::System.GC.KeepAlive (pageFileStorage);
				global::System.GC.KeepAlive (imageProcessor);
				global::System.GC.KeepAlive (multipleObjectsDetector);
			}
		}
	}
}
