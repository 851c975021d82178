/*
 * Wraps a Java presenter for the ID-card field list so managed code can create it and forward view
 * events to it. The constructor builds the Java object from a navigator, a scanning session and a
 * use case for saving ID-card images, unless a Java object is already bound to the instance. The
 * click and details callbacks, Resume and SetAcceptedDocumentTypes each call the Java method of
 * the same name through the shared peer-member table. Calls that take arguments keep the managed
 * arguments alive until the call returns. Two nested wrappers follow: IdCardScanFinished, built
 * from an IdCardScanningResult and returning one through its accessors, and WhenMappings, which
 * has only a handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using static IO.Lorvovo.Sdk.Idcardscanner.IdScanResult;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.UI.Utils.Navigator;
using IO.Lorvovo.Sdk.UI.View.Idcard.Entity;
using IO.Lorvovo.Sdk.UI.View.Idcard.Interactor;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.List {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter", DoNotGenerateAcw=true)]
	public sealed class IdCardFieldListPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, IIdCardFieldListViewListener {
		/// <summary>
		/// Peer-member table for the Java class; every method here resolves its Java method through
		/// InstanceMethods by the string ID it passes, and ThresholdClass reads the same class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter", typeof (IdCardFieldListPresenter));

		/// <summary>
		/// Handle of the Java class itself, shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists: it wraps javaReference, with transfer deciding
		/// whether this instance takes over the reference, and no Java constructor runs.
		/// </summary>
		internal IdCardFieldListPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter']/constructor[@name='IdCardFieldListPresenter' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator'] and parameter[2][@type='io.lorvovo.sdk.ui.view.idcard.IdCardScanningSession'] and parameter[3][@type='io.lorvovo.sdk.ui.view.idcard.interactor.SaveIdCardImagesUseCase']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;Lio/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase;)V", "")]
		public unsafe IdCardFieldListPresenter (IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, IO.Lorvovo.Sdk.UI.View.Idcard.IdCardScanningSession idCardScanningSession, IO.Lorvovo.Sdk.UI.View.Idcard.Interactor.SaveIdCardImagesUseCase saveIdCardImagesUseCase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with three object parameters and a void
			// return; the navigator, declared here as INavigator, is passed as the Java Navigator
			// type.
			const string __id = "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;Lio/lorvovo/sdk/ui/view/idcard/interactor/SaveIdCardImagesUseCase;)V";

			// A nonzero handle means a Java object is already bound to this instance, so returning
			// here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become zero handles, which Java receives as null.
				__args [0] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				__args [1] = new JniArgumentValue ((idCardScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningSession).Handle);
				__args [2] = new JniArgumentValue ((saveIdCardImagesUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) saveIdCardImagesUseCase).Handle);
				// Creation is split between StartCreateInstance and FinishCreateInstance, and
				// SetHandle takes over the returned local reference (TransferLocalRef) in between,
				// so the instance is mapped to its Java object before creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive holds the argument wrappers until the Java constructor has returned,
				// so a collection during the call cannot finalize them and release the handles in
				// __args; being in finally, it also covers the throwing path.
				GC.KeepAlive (navigator);
				GC.KeepAlive (idCardScanningSession);
				GC.KeepAlive (saveIdCardImagesUseCase);
			}
		}

		// Metadata.xml XPath interface implementation
		[Register ("clearClick", "()V", "")]
		public unsafe void ClearClick ()
		{
			// Calls the Java clearClick through InvokeAbstractVoidMethod, which dispatches
			// virtually; it takes no arguments, so null stands in for the argument array.
			const string __id = "clearClick.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface implementation
		[Register ("detailsClosed", "()V", "")]
		public unsafe void DetailsClosed ()
		{
			// Forwards detailsClosed the same way as ClearClick, with no arguments.
			const string __id = "detailsClosed.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface implementation
		[Register ("detailsOpened", "()V", "")]
		public unsafe void DetailsOpened ()
		{
			// Forwards detailsOpened the same way, with no arguments.
			const string __id = "detailsOpened.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.list.IIdCardFieldListView']]"
		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView;)V", "")]
		public unsafe void Resume (IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView view)
		{
			// Passes the view to Java, a null view as a zero handle; KeepAlive holds its wrapper
			// until the call returns.
			const string __id = "resume.(Lio/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter']/method[@name='setAcceptedDocumentTypes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setAcceptedDocumentTypes", "(Ljava/util/ArrayList;)V", "")]
		public unsafe void SetAcceptedDocumentTypes (System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> documentTypes)
		{
			// Unlike the view callbacks above, this call is nonvirtual, so it runs the Java
			// class's own setAcceptedDocumentTypes.
			const string __id = "setAcceptedDocumentTypes.(Ljava/util/ArrayList;)V";
			// The managed list is turned into a local reference to a Java list; for example, three
			// document types go across as a three-element list. The finally block deletes that
			// local reference whether or not the call throws, because nothing else releases it.
			var native_documentTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (documentTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_documentTypes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_documentTypes);
				GC.KeepAlive (documentTypes);
			}
		}

		// Metadata.xml XPath interface implementation
		[Register ("submitButtonClick", "()V", "")]
		public unsafe void SubmitButtonClick ()
		{
			const string __id = "submitButtonClick.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter.IdCardScanFinished']"
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$IdCardScanFinished", DoNotGenerateAcw=true)]
		public sealed class IdCardScanFinished : global::Java.Lang.Object {
			/// <summary>
			/// Peer-member table for the nested Java class, whose JNI name joins the outer and
			/// inner class names with `$`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$IdCardScanFinished", typeof (IdCardScanFinished));

			/// <summary>
			/// Returns the nested class's own handle, not the presenter's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java object without running a Java constructor.
			/// </summary>
			internal IdCardScanFinished (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter.IdCardScanFinished']/constructor[@name='IdCardFieldListPresenter.IdCardScanFinished' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.entity.IdCardScanningResult']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V", "")]
			public unsafe IdCardScanFinished (IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult idCardScanningResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the Java object from one scanning result, with a null result passed as a
				// zero handle; the already-bound check, the split creation and KeepAlive work as
				// in the presenter's constructor.
				const string __id = "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((idCardScanningResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningResult).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (idCardScanningResult);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter.IdCardScanFinished']/method[@name='getIdCardScanningResult' and count(parameter)=0]"
			public unsafe IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult IdCardScanningResult {
				[Register ("getIdCardScanningResult", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;", "")]
				get {
					// The getter calls getIdCardScanningResult; the returned local reference goes
					// to GetObject with TransferLocalRef, so the wrapper takes it over and nothing
					// is left to delete here.
					const string __id = "getIdCardScanningResult.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter.IdCardScanFinished']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;", "")]
			public unsafe IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult Component1 ()
			{
				// Calls component1, which has the same return type as the property getter; its
				// result is wrapped in the same way.
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard.list']/class[@name='IdCardFieldListPresenter.IdCardScanFinished']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.entity.IdCardScanningResult']]"
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$IdCardScanFinished;", "")]
			public unsafe IO.Lorvovo.Sdk.UI.View.Idcard.List.IdCardFieldListPresenter.IdCardScanFinished Copy (IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult idCardScanningResult)
			{
				// Calls the Java copy method nonvirtually with the given result and wraps the
				// IdCardScanFinished that Java returns; KeepAlive holds the argument wrapper until
				// the call has returned.
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$IdCardScanFinished;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((idCardScanningResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningResult).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Idcard.List.IdCardFieldListPresenter.IdCardScanFinished> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (idCardScanningResult);
				}
			}
		}

		/// <summary>
		/// Wrapper for the nested Java class WhenMappings; it exposes no methods, only the peer
		/// members and a constructor that wraps an existing handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// This is the only constructor, so instances only come from existing Java handles.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
