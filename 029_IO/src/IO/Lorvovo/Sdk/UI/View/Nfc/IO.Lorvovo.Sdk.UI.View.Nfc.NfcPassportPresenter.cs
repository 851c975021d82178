/*
 * Exposes a Java presenter class to .NET, together with two nested value classes that hold an MRZ
 * recognition result and an NFC passport scanning result. The constructor passes seven
 * collaborators to the Java constructor: a navigator, an RxJava scheduler, three use cases, a
 * photo-save callback and an MRZ scanning session. After that, Resume hands over an
 * INfcPassportView, ProcessNfcTag passes along an Android NFC tag, and BackPressed and
 * RetryClicked forward user actions. Methods that take objects turn them into JNI handles, with
 * null sent as a null reference, call the Java method found through the shared _members cache, and
 * keep the arguments reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']"
	[Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter", DoNotGenerateAcw=true)]
	public sealed class NfcPassportPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Handle of the presenter's Java class as looked up by _members; it is hidden from the
		/// base presenter's own class_ref by "new".
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the presenter's own Java class instead of the base
		/// presenter's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this sealed type as the managed counterpart of that Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (NfcPassportPresenter); }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.MrzProcessed']"
		[Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$MrzProcessed", DoNotGenerateAcw=true)]
		public sealed class MrzProcessed : global::Java.Lang.Object {
			/// <summary>
			/// Looked up apart from the outer presenter because the nested Java class has its own
			/// "$"-joined name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return typeof (NfcPassportPresenter.MrzProcessed); }
			}

			/// <summary>
			/// Method IDs for the nested Java class; the getter, Component1 and Copy all look up
			/// their targets here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$MrzProcessed", typeof (NfcPassportPresenter.MrzProcessed));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Wraps a Java MrzProcessed object that already exists, for example one returned by
			/// Copy or a Java getter.
			/// </summary>
			internal MrzProcessed (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.MrzProcessed']/constructor[@name='NfcPassportPresenter.MrzProcessed' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult']]"
			[Register (".ctor", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
			public unsafe MrzProcessed (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means the Java object exists, so the constructor call
				// is not repeated.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null result goes to Java as a null reference; otherwise the cast to
					// Java.Lang.Object reaches the handle and throws InvalidCastException for an
					// object that is not one.
					__args [0] = new JniArgumentValue ((mrzRecognitionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
					// The signature chooses the Java constructor that takes one
					// MRZRecognitionResult, so the argument slot must hold that type.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", this.GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", this, __args);
				} finally {
					// Keeps the argument's wrapper alive until construction has finished with its
					// handle.
					GC.KeepAlive (mrzRecognitionResult);
				}
			}

			public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult MrzRecognitionResult {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.MrzProcessed']/method[@name='getMrzRecognitionResult' and count(parameter)=0]"
				[Register ("getMrzRecognitionResult", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
				get {
					// A null Java result comes back as null; otherwise GetObject takes over the
					// returned local reference and reuses any existing managed peer.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMrzRecognitionResult.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.MrzProcessed']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
			public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult Component1 ()
			{
				// Calls the separate Java method component1 under its own id. It takes no
				// arguments, so the finally block has nothing to keep alive.
				const string __id = "component1.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
				try {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.MrzProcessed']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult']]"
			[Register ("copy", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$MrzProcessed;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter.MrzProcessed Copy (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult)
			{
				// This object is the receiver and the one argument is the result to put in the
				// returned object, which comes back wrapped as a MrzProcessed.
				const string __id = "copy.(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$MrzProcessed;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling as the constructor: null becomes a null Java reference.
					__args [0] = new JniArgumentValue ((mrzRecognitionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter.MrzProcessed> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the passed result alive across the Java call that reads its handle.
					GC.KeepAlive (mrzRecognitionResult);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.NfcScanned']"
		[Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$NfcScanned", DoNotGenerateAcw=true)]
		public sealed class NfcScanned : global::Java.Lang.Object {
			/// <summary>
			/// The handle of the nested NfcScanned Java class, looked up under its own "$"-joined
			/// name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return typeof (NfcPassportPresenter.NfcScanned); }
			}

			/// <summary>
			/// Cache for NfcScanned; it is independent of the presenter's and MrzProcessed's
			/// caches.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$NfcScanned", typeof (NfcPassportPresenter.NfcScanned));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Wraps an existing Java NfcScanned, such as one returned by Copy.
			/// </summary>
			internal NfcScanned (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.NfcScanned']/constructor[@name='NfcPassportPresenter.NfcScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.entity.NfcPassportScanningResult']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)V", "")]
			public unsafe NfcScanned (global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult nfcPassportData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// NfcPassportScanningResult is a bound class, so its Handle is read directly
					// without a cast; null becomes a null Java reference.
					__args [0] = new JniArgumentValue ((nfcPassportData == null) ? IntPtr.Zero : nfcPassportData.Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)V", this.GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes the create sequence with the same signature and arguments used to
					// start it.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)V", this, __args);
				} finally {
					// Holds the scanning result wrapper until the Java constructor has used its
					// handle.
					GC.KeepAlive (nfcPassportData);
				}
			}

			public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult NfcPassportData {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.NfcScanned']/method[@name='getNfcPassportData' and count(parameter)=0]"
				[Register ("getNfcPassportData", "()Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;", "")]
				get {
					// GetObject takes over the returned local reference and gives null when the
					// Java getter returns null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNfcPassportData.()Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.NfcScanned']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;";
				try {
					// Calls component1 on the Java object; no arguments are passed, so nothing
					// needs to be kept alive.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.NfcScanned']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.entity.NfcPassportScanningResult']]"
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$NfcScanned;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter.NfcScanned Copy (global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult nfcPassportData)
			{
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$NfcScanned;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the scanning result for the returned object, with null sent as a null
					// reference.
					__args [0] = new JniArgumentValue ((nfcPassportData == null) ? IntPtr.Zero : nfcPassportData.Handle);
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The Java return value is wrapped as an NfcScanned, reusing a managed peer if
					// one already exists for that object.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter.NfcScanned> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (nfcPassportData);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter.WhenMappings']"
		[Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for the presenter's nested WhenMappings Java class, which has no
			/// callable members here.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return typeof (NfcPassportPresenter.WhenMappings); }
			}

			/// <summary>
			/// Cache for WhenMappings; without methods it is used only for the class lookup and
			/// wrapping.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter$WhenMappings", typeof (NfcPassportPresenter.WhenMappings));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Holds the presenter's Java class and method IDs; all five presenter operations look up
		/// their targets here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter", typeof (NfcPassportPresenter));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the presenter's cache instead of CrossViewStatePresenter's, so lookups
			// resolve against this Java class.
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java presenter without running its constructor again.
		/// </summary>
		internal NfcPassportPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']/constructor[@name='NfcPassportPresenter' and count(parameter)=7 and parameter[1][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator'] and parameter[2][@type='io.reactivex.Scheduler'] and parameter[3][@type='io.lorvovo.sdk.ui.view.nfc.interactor.CheckNfcStateUseCase'] and parameter[4][@type='io.lorvovo.sdk.ui.view.nfc.interactor.ProcessNfcTagUseCase'] and parameter[5][@type='io.lorvovo.sdk.ui.view.nfc.interactor.SaveNfcPassportImageUseCase'] and parameter[6][@type='io.lorvovo.sdk.ui.view.nfc.PassportPhotoSaveCallback'] and parameter[7][@type='io.lorvovo.sdk.ui.view.mrz.MrzScanningSession']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase;Lio/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", "")]
		public unsafe NfcPassportPresenter (global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::ReactiveX.Scheduler backgroundTaskScheduler, global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.CheckNfcStateUseCase checkNfcStateUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.ProcessNfcTagUseCase processNfcTagUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.SaveNfcPassportImageUseCase saveNfcPassportImageUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallback passportPhotoSaveCallback, global::IO.Lorvovo.Sdk.UI.View.Mrz.MrzScanningSession mrzScanningSession) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java presenter already exists, so none of the seven
			// arguments are used.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven slots in the order of the JNI signature; swapping two would pass a
				// collaborator where the Java constructor expects a different type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// INavigator is an interface, so the cast to Java.Lang.Object is what reaches a
				// handle, and it throws InvalidCastException for an implementation that is not
				// one.
				__args [0] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				// The scheduler is also cast to Java.Lang.Object to read its handle, with null
				// passed as a null reference.
				__args [1] = new JniArgumentValue ((backgroundTaskScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundTaskScheduler).Handle);
				// The three use-case types are bound classes, so their Handle is read directly.
				__args [2] = new JniArgumentValue ((checkNfcStateUseCase == null) ? IntPtr.Zero : checkNfcStateUseCase.Handle);
				__args [3] = new JniArgumentValue ((processNfcTagUseCase == null) ? IntPtr.Zero : processNfcTagUseCase.Handle);
				__args [4] = new JniArgumentValue ((saveNfcPassportImageUseCase == null) ? IntPtr.Zero : saveNfcPassportImageUseCase.Handle);
				// The photo-save callback is an interface and is handled like the navigator.
				__args [5] = new JniArgumentValue ((passportPhotoSaveCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passportPhotoSaveCallback).Handle);
				__args [6] = new JniArgumentValue ((mrzScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzScanningSession).Handle);
				// The long signature chooses the seven-argument Java constructor; it must list the
				// same types in the same order as the slots.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase;Lio/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase;Lio/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", this, __args);
			} finally {
				// Each of the seven wrappers is kept alive until the Java constructor has finished
				// reading all the handles.
				GC.KeepAlive (navigator);
				GC.KeepAlive (backgroundTaskScheduler);
				GC.KeepAlive (checkNfcStateUseCase);
				GC.KeepAlive (processNfcTagUseCase);
				GC.KeepAlive (saveNfcPassportImageUseCase);
				GC.KeepAlive (passportPhotoSaveCallback);
				GC.KeepAlive (mrzScanningSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']/method[@name='backPressed' and count(parameter)=0]"
		[Register ("backPressed", "()V", "")]
		public unsafe void BackPressed ()
		{
			const string __id = "backPressed.()V";
			try {
				// Uses the Abstract form, which dispatches through the Java object's own class,
				// unlike ProcessNfcTag, which calls the declared method nonvirtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']/method[@name='processNfcTag' and count(parameter)=1 and parameter[1][@type='android.nfc.Tag']]"
		[Register ("processNfcTag", "(Landroid/nfc/Tag;)V", "")]
		public unsafe void ProcessNfcTag (global::Android.Nfc.Tag tag)
		{
			const string __id = "processNfcTag.(Landroid/nfc/Tag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Android's Tag is cast to Java.Lang.Object to reach its handle; a null tag is
				// passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Calls processNfcTag exactly as declared on this Java class, without a virtual
				// lookup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the tag wrapper alive until the Java method has returned.
				GC.KeepAlive (tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.INfcPassportView']]"
		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView;)V", "")]
		public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportView view)
		{
			const string __id = "resume.(Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The view is an interface and is cast to Java.Lang.Object for its handle, which
				// throws InvalidCastException for an implementation that is not one.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Dispatched like BackPressed, through the Java object's own class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportPresenter']/method[@name='retryClicked' and count(parameter)=0]"
		[Register ("retryClicked", "()V", "")]
		public unsafe void RetryClicked ()
		{
			const string __id = "retryClicked.()V";
			try {
				// No arguments, so the finally block has nothing to keep alive.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
