/*
 * Wraps a Java presenter class so that managed code can create it and call its methods through
 * JNI; the Java object does all of the work. Each member builds an id from the Java method name
 * and its JNI signature. It packs the arguments as raw handles, using IntPtr.Zero for a null
 * wrapper, and calls through the shared `_members` peer table. The constructor creates the Java
 * object once and binds its handle to this wrapper before the Java side finishes construction. The
 * nested `FinishEdit` wraps a Java object that holds a `Page`. `WhenMappings` can only be attached
 * to an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace IO.Lorvovo.Sdk.UI.View.Edit {
		/// <summary>
		/// The named Java class is used as it is, with no new Java wrapper class created for this
		/// managed type. The class is sealed, so calls never need to reach a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter", DoNotGenerateAcw=true)]
		public sealed class EditPolygonPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener {

			/// <summary>
			/// This one static peer table is shared by every instance. It resolves the Java class
			/// by name and looks up members by the `__id` strings used below, so each id must match
			/// the Java name and signature exactly.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter", typeof (EditPolygonPresenter));

			/// <summary>
			/// `new` hides the base class's member of the same name, so code that asks this type
			/// for its JNI class gets this class and not the base class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// These threshold members tell the base peer machinery which JNI class and managed
			/// type this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches the wrapper to a Java object that already exists. `transfer` says whether
			/// this wrapper takes over the reference or only borrows it.
			/// </summary>
			internal EditPolygonPresenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/constructor[@name='EditPolygonPresenter' and count(parameter)=6 and parameter[1][@type='io.lorvovo.sdk.docprocessing.PageProcessor'] and parameter[2][@type='io.lorvovo.sdk.core.contourdetector.ContourDetector'] and parameter[3][@type='io.lorvovo.sdk.persistence.PageFileStorage'] and parameter[4][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator'] and parameter[5][@type='io.reactivex.Scheduler'] and parameter[6][@type='io.reactivex.Scheduler']]"
			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/reactivex/Scheduler;)V", "")]
			public unsafe EditPolygonPresenter (global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor, global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector contourDetector, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::ReactiveX.Scheduler backgroundTaskScheduler, global::ReactiveX.Scheduler uiScheduler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached to this wrapper.
				// Returning here stops a second Java object from being created for it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/reactivex/Scheduler;)V";
					// The stack block lives only for this call. Its six slots follow the parameter
					// order in `__id`, and a mismatch would pass arguments to the wrong Java
					// parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					// A null wrapper is passed as IntPtr.Zero, which reaches Java as null. Any
					// further null check is up to the Java constructor.
					__args [0] = new JniArgumentValue ((pageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageProcessor).Handle);
					__args [1] = new JniArgumentValue ((contourDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contourDetector).Handle);
					__args [2] = new JniArgumentValue ((pageFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
					__args [3] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
					__args [4] = new JniArgumentValue ((backgroundTaskScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundTaskScheduler).Handle);
					__args [5] = new JniArgumentValue ((uiScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiScheduler).Handle);
					// The create is done in two steps around SetHandle, so the handle is bound to
					// this same wrapper before FinishCreateInstance runs with the same id and
					// arguments. This order must be kept.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// TransferLocalRef makes the wrapper the owner of the local reference returned
					// by the start call, so nothing else may delete it.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The raw handles in `__args` do not keep their wrappers alive. KeepAlive
					// stops the collector from finalizing a wrapper, and releasing its Java
					// reference, while the JNI call is still using it. It runs in `finally`, so
					// this holds on the exception path too.
					GC.KeepAlive (pageProcessor);
					GC.KeepAlive (contourDetector);
					GC.KeepAlive (pageFileStorage);
					GC.KeepAlive (navigator);
					GC.KeepAlive (backgroundTaskScheduler);
					GC.KeepAlive (uiScheduler);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='cancel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			public unsafe void Cancel ()
			{
				// In the id, `()V` means no parameters and a void return, which is why the
				// argument pointer is null.
				const string __id = "cancel.()V";
				// The call goes through the Java object's runtime class, so whatever
				// implementation that object has for `cancel` is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='cancelLicenseInvalid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancelLicenseInvalid", "()V", "")]
			public unsafe void CancelLicenseInvalid ()
			{
				const string __id = "cancelLicenseInvalid.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='detect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("detect", "()V", "")]
			public unsafe void Detect ()
			{
				const string __id = "detect.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='reset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("reset", "()V", "")]
			public unsafe void Reset ()
			{
				const string __id = "reset.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.edit.IEditPolygonView']]"
			[global::Android.Runtime.Register ("resume", "(Lio/lorvovo/sdk/ui/view/edit/IEditPolygonView;)V", "")]
			public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonView view)
			{
				// Here the signature has one object parameter of the view interface type, so
				// exactly one argument slot is used.
				const string __id = "resume.(Lio/lorvovo/sdk/ui/view/edit/IEditPolygonView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The view goes across as its Java handle. A null view becomes a Java null and
					// is not rejected here.
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (view);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='rotate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("rotate", "()V", "")]
			public unsafe void Rotate ()
			{
				const string __id = "rotate.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='save' and count(parameter)=0]"
			[global::Android.Runtime.Register ("save", "()V", "")]
			public unsafe void Save ()
			{
				const string __id = "save.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter']/method[@name='selectedPolygonStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("selectedPolygonStateChanged", "(Z)V", "")]
			public unsafe void SelectedPolygonStateChanged (bool isFullPolygonSelected)
			{
				// `Z` is the JNI code for boolean, and the flag is sent as a plain value.
				const string __id = "selectedPolygonStateChanged.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is a value type with no Java reference behind it, so this method needs no
				// KeepAlive.
				__args [0] = new JniArgumentValue (isFullPolygonSelected);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Wraps a Java object that carries one `Page`. It has a getter, a `component1`
			/// accessor and a `copy` method that takes a replacement page.
			/// </summary>
			[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$FinishEdit", DoNotGenerateAcw=true)]
			public sealed class FinishEdit : global::Java.Lang.Object {

				/// <summary>
				/// This nested type has its own peer table, bound to the `$FinishEdit` Java class
				/// and not to the outer presenter.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$FinishEdit", typeof (FinishEdit));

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
				/// Used when a Java `FinishEdit` object crosses into managed code and needs a
				/// wrapper.
				/// </summary>
				internal FinishEdit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter.FinishEdit']/constructor[@name='EditPolygonPresenter.FinishEdit' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
				[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/persistence/Page;)V", "")]
				public unsafe FinishEdit (global::IO.Lorvovo.Sdk.Persistence.Page page) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// The same early return as the outer constructor: if a peer is already
					// attached, no new Java object is made.
					if (Handle != IntPtr.Zero)
						return;

					try {
						const string __id = "(Lio/lorvovo/sdk/persistence/Page;)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The page is sent as a handle, and a null page becomes a Java null.
						__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						GC.KeepAlive (page);
					}

				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter.FinishEdit']/method[@name='getPage' and count(parameter)=0]"
				public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Page {
					// The Register attribute sits on the getter, because the Java method `getPage`
					// is what backs this property.
					[global::Android.Runtime.Register ("getPage", "()Lio/lorvovo/sdk/persistence/Page;", "")]
					get {
						const string __id = "getPage.()Lio/lorvovo/sdk/persistence/Page;";
						try {
							// The nonvirtual call runs this exact class's `getPage` and does not
							// look up an override.
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							// GetObject takes over the returned local reference and gives back a
							// `Page` wrapper for it. A zero handle yields null.
							return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter.FinishEdit']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/persistence/Page;", "")]
				public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component1 ()
				{
					// Calls Java `component1` and wraps its result in the same way as the `Page`
					// getter.
					const string __id = "component1.()Lio/lorvovo/sdk/persistence/Page;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/class[@name='EditPolygonPresenter.FinishEdit']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
				[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/persistence/Page;)Lio/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$FinishEdit;", "")]
				public unsafe global::IO.Lorvovo.Sdk.UI.View.Edit.EditPolygonPresenter.FinishEdit Copy (global::IO.Lorvovo.Sdk.Persistence.Page page)
				{
					// The signature takes a `Page` and returns a `FinishEdit`, and the result
					// comes back as a wrapper for whatever Java returns.
					const string __id = "copy.(Lio/lorvovo/sdk/persistence/Page;)Lio/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$FinishEdit;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
						// The page argument goes across as a handle, or as zero for null, and the
						// call stays nonvirtual like the other members here.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// The wrapper for the returned Java object is created or looked up from
						// its handle. Its Java identity is whatever `copy` returns.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.EditPolygonPresenter.FinishEdit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (page);
					}
				}
			}

			/// <summary>
			/// Only the class registration and the attach constructor are present, so managed code
			/// cannot create this type itself.
			/// </summary>
			[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$WhenMappings", DoNotGenerateAcw=true)]
			public sealed class WhenMappings : global::Java.Lang.Object {

				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/edit/EditPolygonPresenter$WhenMappings", typeof (WhenMappings));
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
				/// The only way to get an instance is to attach it to an existing Java handle.
				/// </summary>
				internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
		}
	}

#pragma warning restore 1591
