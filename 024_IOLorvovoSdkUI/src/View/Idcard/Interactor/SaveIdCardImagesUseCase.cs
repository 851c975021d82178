/*
 * Exposes a Java class to .NET through JNI. The public constructor asks Java to build an instance
 * from a storage object and an image processor, then binds the returned handle to this wrapper.
 * SaveIdCardFields passes a photo field and a signature field to the Java method and wraps the
 * io.reactivex Single it returns. Every lookup goes through the one static _members table, keyed
 * by the Java class name, so each signature string must match the Java declaration exactly. The
 * nested Companion wrapper can only wrap a Java handle that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.Interactor {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase", DoNotGenerateAcw=true)]
	public sealed class SaveIdCardImagesUseCase : global::Java.Lang.Object {

		/// <summary>
		/// Mirrors a Java constant. Because it is a C# const, its value is compiled into calling
		/// assemblies, so a change on the Java side also needs those callers rebuilt.
		/// </summary>
		[Register ("PHOTO_FILE_NAME")]
		public const string PhotoFileName = "photo.jpg";

		[Register ("SIGNATURE_FILE_NAME")]
		public const string SignatureFileName = "signature.jpg";

		/// <summary>
		/// Resolves the Java class by its slash-separated name and caches method IDs. Every member
		/// below looks up through this table, so the name must match the Java class exactly for any
		/// lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase", typeof (SaveIdCardImagesUseCase));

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
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		internal SaveIdCardImagesUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/persistance/IdCardFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", "")]
		public unsafe SaveIdCardImagesUseCase (global::IO.Lorvovo.Sdk.Persistance.IdCardFileStorage? idCardFileStorage, global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor? imageFileIOProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is already binding an existing Java object to
			// this wrapper, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go into a stack buffer in the order of the JNI signature: storage
				// first, processor second. A null argument is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((idCardFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardFileStorage).Handle);
				__args [1] = new JniArgumentValue ((imageFileIOProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageFileIOProcessor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/persistance/IdCardFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", this.GetType (), __args);
				// The new object arrives as a local reference; TransferLocalRef hands it to this
				// wrapper, which then owns its release.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Start and Finish must run in this order, with the same signature and arguments,
				// and with the handle set between them.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/persistance/IdCardFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", this, __args);
			} finally {
				// Keeps both managed arguments reachable until JNI is done with their raw handles,
				// so their Java references cannot be released mid-call.
				global::System.GC.KeepAlive (idCardFileStorage);
				global::System.GC.KeepAlive (imageFileIOProcessor);
			}
		}

		[global::Android.Runtime.Register ("saveIdCardFields", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;)Lio/reactivex/Single;", "")]
		public unsafe global::ReactiveX.Single? SaveIdCardFields (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field? photoField, global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field? signatureField)
		{
			// Key into the method-ID cache: the Java method name followed by its full JNI
			// signature.
			const string __id = "saveIdCardFields.(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;)Lio/reactivex/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (photoField);
				__args [1] = new JniArgumentValue (signatureField);
				// A nonvirtual call runs this exact Java class's implementation, which fits a
				// class that is sealed here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Single arrives as a local reference that the new wrapper takes
				// over. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (photoField);
				global::System.GC.KeepAlive (signatureField);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java Companion class. It has no public constructor, so an
		/// instance can only come from an existing Java handle through the internal constructor.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase$Companion", typeof (Companion));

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
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
