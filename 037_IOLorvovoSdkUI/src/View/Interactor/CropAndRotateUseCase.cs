/*
 * Exposes a Java use case built from a PageProcessor. Its cropAndRotate method takes a polygon of
 * points, a rotation and a page, and returns a Kotlin coroutine Flow. The public constructor
 * creates the Java object with the processor as its argument. CropAndRotate converts the managed
 * point list into a Java list, passes all three arguments in one non-virtual JNI call, and wraps
 * the resulting Flow. The list reference made for the call is released, and the arguments are kept
 * reachable until the call ends, even when it throws.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Entity;
using Android.Graphics;
using Java.Util;
using IO.Lorvovo.Sdk.Persistence;
using Java.Interop;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.UI.View.Interactor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CropAndRotateUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/CropAndRotateUseCase", DoNotGenerateAcw=true)]
	public sealed class CropAndRotateUseCase : global::Java.Lang.Object {
		/// <summary>
		/// Shared peer data that names the Java class; class_ref, ThresholdClass and the JNI calls
		/// below all go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/CropAndRotateUseCase", typeof (CropAndRotateUseCase));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one.
		/// </summary>
		internal CropAndRotateUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CropAndRotateUseCase']/constructor[@name='CropAndRotateUseCase' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.docprocessing.PageProcessor']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/docprocessing/PageProcessor;)V", "")]
		public unsafe CropAndRotateUseCase (global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already created, so the constructor
			// returns without calling the Java constructor again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null pageProcessor is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (pageProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageProcessor).Handle);
				// Start creates the Java object, SetHandle takes ownership of its local reference,
				// and Finish completes construction with this bound to that handle; this order
				// must hold.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/docprocessing/PageProcessor;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/docprocessing/PageProcessor;)V", this, __args);
			} finally {
				// Keeps pageProcessor reachable until the Java constructor has used its handle.
				GC.KeepAlive (pageProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CropAndRotateUseCase']/method[@name='cropAndRotate' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='io.lorvovo.sdk.entity.RotationType'] and parameter[3][@type='io.lorvovo.sdk.persistence.Page']]"
		[Register ("cropAndRotate", "(Ljava/util/List;Lio/lorvovo/sdk/entity/RotationType;Lio/lorvovo/sdk/persistence/Page;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow CropAndRotate (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon, global::IO.Lorvovo.Sdk.Entity.RotationType rotation, global::IO.Lorvovo.Sdk.Persistence.Page page)
		{
			// Builds a Java list from the managed points and returns a local reference, which the
			// finally block deletes.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_polygon);
			// Null rotation or page values are sent to Java as null references.
			__args [1] = new JniArgumentValue (rotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotation).Handle);
			__args [2] = new JniArgumentValue (page == null ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
			// Nonvirtual invocation calls this class's cropAndRotate directly, without virtual
			// dispatch.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("cropAndRotate.(Ljava/util/List;Lio/lorvovo/sdk/entity/RotationType;Lio/lorvovo/sdk/persistence/Page;)Lkotlinx/coroutines/flow/Flow;", this, __args);
			// The returned local reference passes to the wrapper (TransferLocalRef), so it is not
			// deleted here.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Runs on both success and exception, freeing the temporary Java list and keeping all
			// three arguments alive until the Java call has finished.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
			GC.KeepAlive (polygon);
			GC.KeepAlive (rotation);
			GC.KeepAlive (page);
		}
		}

	}
}
