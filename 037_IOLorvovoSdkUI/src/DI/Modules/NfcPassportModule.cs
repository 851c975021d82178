/*
 * Wraps a Java module class that is constructed from a Java Class object and produces an AndroidX
 * ViewModel from six collaborators. Constructing it from .NET first creates the managed object
 * with no handle, then allocates the Java object, attaches its handle and only then runs the Java
 * constructor with the class argument. ProvideNfcPassportViewModel turns each argument into a JNI
 * handle, calls the Java method non-virtually on this instance and wraps the returned ViewModel in
 * a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Modules
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.modules']/class[@name='NfcPassportModule']"
	[Register ("io/lorvovo/sdk/ui/di/modules/NfcPassportModule", DoNotGenerateAcw=true)]
	public sealed class NfcPassportModule : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle drawn from _members, shared by every instance of this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object resolve inherited calls through this type's own member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type reported to the binding runtime, both read from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeCracker", "CC0091", Justification = "Used from generated code")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeCracker", "CC0091", Justification = "Used from generated code")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; no Java constructor runs and no arguments are
		/// checked.
		/// </summary>
		internal NfcPassportModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties this type to its Java class name; the constructor and ProvideNfcPassportViewModel
		/// look up their JNI methods here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/NfcPassportModule", typeof (NfcPassportModule));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.modules']/class[@name='NfcPassportModule']/constructor[@name='NfcPassportModule' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe NfcPassportModule (global::Java.Lang.Class passportPhotoSaveCallbackClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so on a plain new NfcPassportModule(cls) this is
			// false and construction continues; a handle is present only when one was attached
			// before this body ran.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null class argument reaches the Java constructor as null.
				__args [0] = new JniArgumentValue (passportPhotoSaveCallbackClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) passportPhotoSaveCallbackClass).Handle);
				// Allocates the Java object for GetType(); because the class is sealed, that type
				// is always NfcPassportModule.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				// Binding the handle before FinishCreateInstance means the Java object already
				// maps to this managed instance while its constructor runs; TransferLocalRef lets
				// the peer take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps the class argument reachable until the constructor has finished or thrown.
				global::System.GC.KeepAlive (passportPhotoSaveCallbackClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.modules']/class[@name='NfcPassportModule']/method[@name='provideNfcPassportViewModel' and count(parameter)=6 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.interactor.CheckNfcStateUseCase'] and parameter[2][@type='io.lorvovo.sdk.ui.view.nfc.interactor.ProcessNfcTagUseCase'] and parameter[3][@type='io.lorvovo.sdk.ui.view.nfc.interactor.SaveNfcPassportImageUseCase'] and parameter[4][@type='io.lorvovo.sdk.ui.view.nfc.PassportPhotoSaveCallback'] and parameter[5][@type='io.lorvovo.sdk.ui.view.mrz.MrzScanningSession'] and parameter[6][@type='io.lorvovo.sdk.ui.coroutines.IDispatchersProvider']]"
		[Register ("provideNfcPassportViewModel", "(Lio/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase;Lio/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModel ProvideNfcPassportViewModel (global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.CheckNfcStateUseCase checkNfcStateUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.ProcessNfcTagUseCase processNfcTagUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.Interactor.SaveNfcPassportImageUseCase saveNfcPassportImageUseCase, global::IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallback passportPhotoSaveCallback, global::IO.Lorvovo.Sdk.UI.View.Mrz.MrzScanningSession mrzScanningSession, global::IO.Lorvovo.Sdk.UI.Coroutines.IDispatchersProvider dispatchersProvider)
		{
			// Each argument is cast to Java.Lang.Object to read its Handle, so an interface
			// argument such as passportPhotoSaveCallback or dispatchersProvider implemented by a
			// type that is not a Java.Lang.Object throws InvalidCastException before any JNI call;
			// null arguments become Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (checkNfcStateUseCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) checkNfcStateUseCase).Handle);
				__args [1] = new JniArgumentValue (processNfcTagUseCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) processNfcTagUseCase).Handle);
				__args [2] = new JniArgumentValue (saveNfcPassportImageUseCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveNfcPassportImageUseCase).Handle);
				__args [3] = new JniArgumentValue (passportPhotoSaveCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) passportPhotoSaveCallback).Handle);
				__args [4] = new JniArgumentValue (mrzScanningSession == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzScanningSession).Handle);
				__args [5] = new JniArgumentValue (dispatchersProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatchersProvider).Handle);
				// Non-virtual dispatch runs this Java class's own implementation on this instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("provideNfcPassportViewModel.(Lio/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/ProcessNfcTagUseCase;Lio/lorvovo/sdk/ui/view/nfc/interactor/SaveNfcPassportImageUseCase;Lio/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;Lio/lorvovo/sdk/ui/coroutines/IDispatchersProvider;)Landroidx/lifecycle/ViewModel;", this, __args);
				// The returned local reference becomes owned by the ViewModel wrapper; a null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All six arguments stay reachable until the call has returned or thrown.
				global::System.GC.KeepAlive (checkNfcStateUseCase);
				global::System.GC.KeepAlive (processNfcTagUseCase);
				global::System.GC.KeepAlive (saveNfcPassportImageUseCase);
				global::System.GC.KeepAlive (passportPhotoSaveCallback);
				global::System.GC.KeepAlive (mrzScanningSession);
				global::System.GC.KeepAlive (dispatchersProvider);
			}
		}

	}
}
