/*
 * Exposes a Java batch barcode list presenter and its two nested Java event objects to .NET code
 * through JNI. Each type keeps one static peer-members table built from its JNI class name, and
 * every property, constructor and method goes through that table to reach Java. .NET arguments
 * become JNI handles before a call, and temporary list references are deleted afterwards. Java
 * results come back as local references whose ownership passes to the returned wrapper. The
 * presenter's actions return nothing and only forward to the Java implementation, so their
 * behaviour lives entirely on the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter", DoNotGenerateAcw=true)]
		public sealed partial class BatchBarcodeListPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener {
			// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.BarcodesScanFinished']"
			[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$BarcodesScanFinished", DoNotGenerateAcw=true)]
			public sealed partial class BarcodesScanFinished : global::Java.Lang.Object {
				public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> Barcodes {
					// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.BarcodesScanFinished']/method[@name='getBarcodes' and count(parameter)=0]"
					[Register ("getBarcodes", "()Ljava/util/List;", "")]
					get {
						const string __id = "getBarcodes.()Ljava/util/List;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// TransferLocalRef hands the local reference from the call to the JavaList
						// wrapper, so this getter must not delete it; the list reads through to
						// the Java object rather than being a .NET snapshot.
						return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Used when the runtime wraps a Java object that already exists; transfer says
				/// whether the wrapper takes over the given reference.
				/// </summary>
				internal BarcodesScanFinished (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.BarcodesScanFinished']/constructor[@name='BatchBarcodeListPresenter.BarcodesScanFinished' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeItem>']]"
				[Register (".ctor", "(Ljava/util/List;)V", "")]
				public unsafe BarcodesScanFinished (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>? barcodes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The handle can already be set when the Java side created this object first
					// and the runtime is building its .NET peer; in that case a second Java
					// instance must not be made.
					if (Handle != IntPtr.Zero)
						return;

					// Converts the .NET list into a Java list local reference; a null list gives a
					// zero handle, which Java sees as null.
					IntPtr native_barcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (barcodes);
					try {
						// One slot on the stack for the single constructor argument, matching the
						// one parameter in the signature string.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_barcodes);
						// Creation is split in two steps: StartCreateInstance allocates the Java
						// object for the runtime type of this, SetHandle binds it to this wrapper,
						// and only then FinishCreateInstance runs the Java constructor, so the
						// peer exists before any Java code sees it.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
					} finally {
						// The list reference is only needed for the duration of the call; deleting
						// it here stops local references from piling up when many objects are
						// created on one thread.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodes);
						// Keeps the managed list reachable until the native call has finished, so
						// it is not collected while Java is still reading it.
						global::System.GC.KeepAlive (barcodes);
					}
				}

				/// <summary>
				/// Shared by every instance and keyed on the JNI class name; all method ids below
				/// are looked up through it, so the signature strings must match the Java class
				/// exactly.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$BarcodesScanFinished", typeof (BarcodesScanFinished));

				/// <summary>
				/// The JNI class handle, taken from the peer table rather than looked up again on
				/// each use.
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
				/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class
				/// and managed type this wrapper stands for.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.BarcodesScanFinished']/method[@name='component1' and count(parameter)=0]"
				[Register ("component1", "()Ljava/util/List;", "")]
				public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> Component1 ()
				{
					// Same call and conversion as the Barcodes getter, so both return a view of
					// the same Java list.
					const string __id = "component1.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.BarcodesScanFinished']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeItem>']]"
				[Register ("copy", "(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$BarcodesScanFinished;", "")]
				public unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeListPresenter.BarcodesScanFinished? Copy (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>? barcodes)
				{
					// Like the constructor, the argument list is turned into a temporary Java list
					// that is released in the finally block whether the call succeeds or throws.
					IntPtr native_barcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (barcodes);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_barcodes);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$BarcodesScanFinished;", this, __args);
						// GetObject takes ownership of the returned reference and gives back a
						// wrapper for the Java result, which is a separate object from this one; a
						// null reference from Java gives null.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeListPresenter.BarcodesScanFinished> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodes);
						global::System.GC.KeepAlive (barcodes);
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.NewBarcodesProcessed']"
			[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$NewBarcodesProcessed", DoNotGenerateAcw=true)]
			public sealed partial class NewBarcodesProcessed : global::Java.Lang.Object {

				/// <summary>
				/// Wraps an existing Java object without creating a new one.
				/// </summary>
				internal NewBarcodesProcessed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter.NewBarcodesProcessed']/constructor[@name='BatchBarcodeListPresenter.NewBarcodesProcessed' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe NewBarcodesProcessed () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						// The constructor takes no arguments, so null is passed for the argument
						// array in both creation steps.
						var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}

				static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter$NewBarcodesProcessed", typeof (NewBarcodesProcessed));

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

			}

			/// <summary>
			/// Peer table for the outer presenter class, separate from the nested classes' tables
			/// so each type resolves its own methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeListPresenter", typeof (BatchBarcodeListPresenter));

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
			/// The only constructor is internal, so .NET code gets presenters from Java references
			/// rather than creating them itself.
			/// </summary>
			internal BatchBarcodeListPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='clearClick' and count(parameter)=0]"
			[Register ("clearClick", "()V", "")]
			public unsafe void ClearClick ()
			{
				const string __id = "clearClick.()V";
				try {
					// The call is dispatched virtually on the Java object, so whatever Java
					// subclass backs this instance decides what clearing does.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='deleteScannedBarcode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem']]"
			[Register ("deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V", "")]
			public unsafe void DeleteScannedBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem? barcodeItem)
			{
				const string __id = "deleteScannedBarcode.(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null item is sent to Java as a null reference; otherwise the wrapper's
					// existing handle is passed without making a new reference.
					__args [0] = new JniArgumentValue ((barcodeItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeItem).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the item wrapper alive so its handle stays valid for the whole Java
					// call.
					global::System.GC.KeepAlive (barcodeItem);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='detailsClosed' and count(parameter)=0]"
			[Register ("detailsClosed", "()V", "")]
			public unsafe void DetailsClosed ()
			{
				const string __id = "detailsClosed.()V";
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='detailsOpened' and count(parameter)=0]"
			[Register ("detailsOpened", "()V", "")]
			public unsafe void DetailsOpened ()
			{
				const string __id = "detailsOpened.()V";
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView']]"
			[Register ("resume", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView;)V", "")]
			public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView? view)
			{
				const string __id = "resume.(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The view is cast to Java.Lang.Object to get its handle, so an implementation
					// of the view interface that is not a Java.Lang.Object fails with
					// InvalidCastException before Java is reached.
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view wrapper reachable until Java has received its handle.
					global::System.GC.KeepAlive (view);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='BatchBarcodeListPresenter']/method[@name='submitButtonClick' and count(parameter)=0]"
			[Register ("submitButtonClick", "()V", "")]
			public unsafe void SubmitButtonClick ()
			{
				const string __id = "submitButtonClick.()V";
				try {
					// Like the other actions, this passes no arguments and returns nothing; any
					// result of submitting has to come back from the Java side by other means.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		}
	}

#pragma warning restore 1591
