/*
 * Wraps a Java state holder for a polygon-editing view. Most properties return RxJava processors
 * obtained from Java getters. A BehaviorProcessor replays its latest item to each new subscriber,
 * while a PublishProcessor forwards only items emitted after subscription. NeedDetect and Rotation
 * are plain read-write values backed by Java getter and setter pairs. Every accessor calls its
 * Java method nonvirtually through the shared _members table, using an id string that combines the
 * method name and JNI signature. Returned object references are wrapped with GetObject, which
 * takes ownership of the JNI local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

using ReactiveX.Processors;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']"
	[global::Android.Runtime.Register ("io/scanbot/sdk/ui/view/edit/IEditPolygonView$State", DoNotGenerateAcw=true)]
	public sealed class EditPolygonViewState : global::Java.Lang.Object
	{
		/// <summary>
		/// A class-wide lookup table keyed by the nested Java class name. It caches method IDs, so
		/// each id string below is resolved once and reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/scanbot/sdk/ui/view/edit/IEditPolygonView$State", typeof (EditPolygonViewState));

		/// <summary>
		/// Exposes the raw Java class handle to other binding code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base Java.Lang.Object so the runtime can
		/// pick the right class for peer operations.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java State that already exists; no new Java object is
		/// created.
		/// </summary>
		internal EditPolygonViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/constructor[@name='IEditPolygonView.State' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EditPolygonViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, which avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is owned by this wrapper from here on, and
				// FinishCreateInstance then runs the Java constructor on it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='fullPolygonSelected']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor FullPolygonSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getFullPolygonSelected' and count(parameter)=0]"
			[Register ("getFullPolygonSelected", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// The id must match the Java method name and JNI signature exactly, or the method
				// lookup fails at runtime.
				const string __id = "getFullPolygonSelected.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					// Nonvirtual dispatch calls this class's own Java getter, and the result
					// arrives as a JNI local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes the local reference to the wrapper, which releases
					// it. A null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='horizontal']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Horizontal {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getHorizontal' and count(parameter)=0]"
			[Register ("getHorizontal", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// The id follows the same name-plus-signature pattern as every getter here; it
				// returns the BehaviorProcessor stored in the Java field.
				const string __id = "getHorizontal.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='image']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Reads the image processor. Because it is a BehaviorProcessor, a late subscriber
				// still receives the most recent item.
				const string __id = "getImage.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='loadingFinished']"
		public unsafe global::ReactiveX.Processors.PublishProcessor LoadingFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getLoadingFinished' and count(parameter)=0]"
			[Register ("getLoadingFinished", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// Returns a PublishProcessor: a subscriber only sees loading-finished items
				// emitted after it subscribes, with no replay.
				const string __id = "getLoadingFinished.()Lio/reactivex/processors/PublishProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='loadingStarted']"
		public unsafe global::ReactiveX.Processors.PublishProcessor LoadingStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getLoadingStarted' and count(parameter)=0]"
			[Register ("getLoadingStarted", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// This is also a PublishProcessor, so subscribe before loading starts or the start
				// item is missed.
				const string __id = "getLoadingStarted.()Lio/reactivex/processors/PublishProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='needDetect']"
		public unsafe bool NeedDetect {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getNeedDetect' and count(parameter)=0]"
			[Register ("getNeedDetect", "()Z", "")]
			get {
				// The signature ()Z is a no-argument method returning a Java boolean.
				const string __id = "getNeedDetect.()Z";
				try {
					// A primitive boolean comes back directly, so no wrapper or reference release
					// is needed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='setNeedDetect' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNeedDetect", "(Z)V", "")]
			set {
				// The signature (Z)V takes one boolean and returns nothing.
				const string __id = "setNeedDetect.(Z)V";
				try {
					// A one-slot argument array on the stack, which is why the accessor is unsafe.
					// It lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored as a JNI boolean argument for the setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='polygon']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Polygon {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getPolygon' and count(parameter)=0]"
			[Register ("getPolygon", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Returns the processor holding the polygon state. As a BehaviorProcessor, it
				// hands its current item to each new subscriber.
				const string __id = "getPolygon.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='polygonSet']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor PolygonSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getPolygonSet' and count(parameter)=0]"
			[Register ("getPolygonSet", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Follows the same pattern as Polygon but reads a separate Java field, so it is a
				// different processor object.
				const string __id = "getPolygonSet.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='rotate']"
		public unsafe global::ReactiveX.Processors.PublishProcessor Rotate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getRotate' and count(parameter)=0]"
			[Register ("getRotate", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// Returns a PublishProcessor: rotate requests reach only subscribers that already
				// exist when the request is emitted.
				const string __id = "getRotate.()Lio/reactivex/processors/PublishProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='rotation']"
		public unsafe global::IO.Lorvovo.Sdk.Entity.RotationType Rotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getRotation' and count(parameter)=0]"
			[Register ("getRotation", "()Lio/scanbot/sdk/entity/RotationType;", "")]
			get {
				// Unlike the processors, this returns a RotationType wrapper object that is read
				// and written directly.
				const string __id = "getRotation.()Lio/scanbot/sdk/entity/RotationType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java reference is wrapped as RotationType. A null Java field comes back
					// as null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.RotationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='io.scanbot.sdk.entity.RotationType']]"
			[Register ("setRotation", "(Lio/scanbot/sdk/entity/RotationType;)V", "")]
			set {
				// The JNI signature takes one RotationType object and returns void.
				const string __id = "setRotation.(Lio/scanbot/sdk/entity/RotationType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a null Java reference (IntPtr.Zero), so Handle is
					// never read on a null wrapper.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so garbage
					// collection cannot finalize it and release its handle mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/field[@name='vertical']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Vertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/class[@name='IEditPolygonView.State']/method[@name='getVertical' and count(parameter)=0]"
			[Register ("getVertical", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Returns the vertical BehaviorProcessor, read the same way as Horizontal.
				const string __id = "getVertical.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
