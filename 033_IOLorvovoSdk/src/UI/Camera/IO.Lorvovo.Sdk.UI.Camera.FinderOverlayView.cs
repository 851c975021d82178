/*
 * Exposes a Java view class to managed code as a FrameLayout subclass that also implements
 * IFinderView; every property and method forwards to the Java object through JNI rather than
 * holding state of its own. The static _members table resolves each Java method from a
 * "name.signature" string, and each call packs its arguments into a stack-allocated
 * JniArgumentValue array before invoking. DispatchDraw, SetCameraParameters and
 * SetInitialFinderViewSize are virtual and each has a cached static callback, so Java can call
 * back into a managed override. A Java object must exist, via either constructor, before any
 * member is used, because every call goes through this instance's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera {

	/// <summary>
	/// The Register attribute binds this managed type to the Java class name given;
	/// DoNotGenerateAcw=true tells the build not to produce a Java callable wrapper for it, because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/camera/FinderOverlayView", DoNotGenerateAcw=true)]
	public class FinderOverlayView : global::Android.Widget.FrameLayout, global::IO.Lorvovo.Sdk.Camera.IFinderView {
		/// <summary>
		/// Shared by every instance and every member below; it caches the Java class reference and
		/// the method IDs looked up by the encoded strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/camera/FinderOverlayView", typeof (FinderOverlayView));

		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets this Java class's handle
		/// rather than FrameLayout's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the class reference held by _members, so no extra JNI lookup is made per
				// access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table lets base-class plumbing resolve members against this Java
		/// class instead of FrameLayout's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class as the boundary the runtime uses when
		/// deciding how calls on instances of this type are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already-existing Java object; transfer states whether the wrapper takes
		/// ownership of javaReference. The runtime uses this when a Java-created instance surfaces
		/// in managed code, as in the GetObject calls in the callbacks below.
		/// </summary>
		protected FinderOverlayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/constructor[@name='FinderOverlayView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FinderOverlayView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: a Context and an AttributeSet, returning void.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// A non-zero handle means the Java object already exists and is activating this
			// managed peer, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				// Two arguments on the stack, no heap allocation; a null Context or AttributeSet
				// is passed to Java as a null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing the runtime type rather than this class lets an instance of a managed
				// subclass be allocated as that subclass's Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is stored before the Java constructor runs, so any virtual method the
				// constructor calls back into can already find this managed object;
				// TransferLocalRef lets the wrapper take over and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated in StartCreateInstance; it
				// must follow SetHandle for the reason above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 and p1 reachable until the JNI calls that use their handles have
				// finished, even if an exception is thrown.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='fixedFinderHeightInPx']"
		public unsafe int FixedFinderHeightInPx {
			// Calls the Java getter nonvirtually, so Java subclass overrides of it are bypassed;
			// the int comes back unchanged.
			[Register ("getFixedFinderHeightInPx", "()I", "")] get {
				const string __id = "getFixedFinderHeightInPx.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Passes value as a single JNI int argument; any range checking happens on the Java
			// side.
			[Register ("setFixedFinderHeightInPx", "(I)V", "")] set {
				const string __id = "setFixedFinderHeightInPx.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='fixedFinderWidthInPx']"
		public unsafe int FixedFinderWidthInPx {
			// Same pattern as FixedFinderHeightInPx: a nonvirtual int getter and setter on the
			// Java object.
			[Register ("getFixedFinderWidthInPx", "()I", "")] get {
				const string __id = "getFixedFinderWidthInPx.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setFixedFinderWidthInPx", "(I)V", "")] set {
				const string __id = "setFixedFinderWidthInPx.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='initialPreviewHeight']"
		public unsafe int InitialPreviewHeight {
			// Reads the Java int directly; this wrapper keeps no copy, so the value is whatever
			// the Java object currently holds.
			[Register ("getInitialPreviewHeight", "()I", "")] get {
				const string __id = "getInitialPreviewHeight.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Writes the int through the Java setter; nothing is cached in this wrapper.
			[Register ("setInitialPreviewHeight", "(I)V", "")] set {
				const string __id = "setInitialPreviewHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='initialPreviewMode']"
		public unsafe global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode InitialPreviewMode {
			[Register ("getInitialPreviewMode", "()Lio/lorvovo/sdk/camera/CameraPreviewMode;", "")] get {
				const string __id = "getInitialPreviewMode.()Lio/lorvovo/sdk/camera/CameraPreviewMode;";
				// The returned local reference is wrapped with TransferLocalRef, so the wrapper
				// takes ownership of it; a null Java result yields null despite the non-nullable
				// type.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInitialPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")] set {
				const string __id = "setInitialPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference rather than throwing here.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call has used its handle.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='initialPreviewWidth']"
		public unsafe int InitialPreviewWidth {
			// Nonvirtual int getter and setter, like InitialPreviewHeight.
			[Register ("getInitialPreviewWidth", "()I", "")] get {
				const string __id = "getInitialPreviewWidth.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setInitialPreviewWidth", "(I)V", "")] set {
				const string __id = "setInitialPreviewWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='minFinderPadding']"
		public unsafe int MinFinderPadding {
			// Nonvirtual int getter and setter; the meaning and units of the padding are defined
			// on the Java side.
			[Register ("getMinFinderPadding", "()I", "")] get {
				const string __id = "getMinFinderPadding.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setMinFinderPadding", "(I)V", "")] set {
				const string __id = "setMinFinderPadding.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='requiredAspectRatios']"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio>? RequiredAspectRatios {
			[Register ("getRequiredAspectRatios", "()Ljava/util/List;", "")] get {
				const string __id = "getRequiredAspectRatios.()Ljava/util/List;";
				// Wraps the returned java.util.List handle, taking ownership of the local
				// reference; a null Java list gives null.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequiredAspectRatios", "(Ljava/util/List;)V", "")] set {
				const string __id = "setRequiredAspectRatios.(Ljava/util/List;)V";
				// Converts the managed list into a Java list and returns a local reference that
				// must be released after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio?>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference after the call keeps repeated sets from filling
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/field[@name='requiredAspectRatiosInternal']"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio>? RequiredAspectRatiosInternal {
			// Same list getter pattern as RequiredAspectRatios, but targeting a separate Java
			// accessor pair.
			[Register ("getRequiredAspectRatiosInternal", "()Ljava/util/List;", "")] get {
				const string __id = "getRequiredAspectRatiosInternal.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequiredAspectRatiosInternal", "(Ljava/util/List;)V", "")] set {
				const string __id = "setRequiredAspectRatiosInternal.(Ljava/util/List;)V";
				// Same conversion and release sequence as the RequiredAspectRatios setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio?>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='adjustDescriptionPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustDescriptionPosition", "(I)V", "")]
		public unsafe void AdjustDescriptionPosition (int paddingTopBottom)
		{
			// Nonvirtual call with one int argument; the result is whatever layout change the Java
			// method makes.
			const string __id = "adjustDescriptionPosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (paddingTopBottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed dispatchDraw callback; it is created on first
		/// use and reused afterwards.
		/// </summary>
		static Delegate? cb_dispatchDraw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DispatchDraw; the runtime calls it when it registers
		/// native methods for a managed subclass that overrides DispatchDraw.
		/// </summary>
		static Delegate GetDispatchDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_dispatchDraw_Landroid_graphics_Canvas_ == null)
				cb_dispatchDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DispatchDraw_Landroid_graphics_Canvas_);
			return cb_dispatchDraw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Entry point Java calls; it wraps the receiver and canvas without taking ownership
		/// (DoNotTransfer, since the references belong to the JNI caller), then calls the virtual
		/// method so a managed override runs.
		/// </summary>
		static void n_DispatchDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.DispatchDraw (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='dispatchDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("dispatchDraw", "(Landroid/graphics/Canvas;)V", "GetDispatchDraw_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void DispatchDraw (global::Android.Graphics.Canvas? canvas)
		{
			// JNI name and signature: takes a Canvas, returns void.
			const string __id = "dispatchDraw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Virtual invocation: for an instance whose type is a managed subclass, the
				// runtime calls the Java implementation nonvirtually, so base.DispatchDraw from an
				// override reaches Java instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Cached delegate for the setCameraParameters callback, built lazily by the handler below.
		/// </summary>
		static Delegate? cb_setCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on SetCameraParameters; it creates the
		/// delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetSetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_Handler ()
		{
			if (cb_setCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_ == null)
				cb_setCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_);
			return cb_setCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_;
		}

		/// <summary>
		/// Receives two ints and a preview-mode reference from Java, wraps the receiver and the
		/// mode without ownership, and forwards them to the virtual method.
		/// </summary>
		static void n_SetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_ (IntPtr jnienv, IntPtr native__this, int previewWidth, int previewHeight, IntPtr native_cameraPreviewMode)
		{
			global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only silences nullability warnings; a null mode from Java still
			// arrives as null.
			global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode> (native_cameraPreviewMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraParameters (previewWidth, previewHeight, cameraPreviewMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='setCameraParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraParameters", "(IILio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_Handler")]
		public virtual unsafe void SetCameraParameters (int previewWidth, int previewHeight, global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode)
		{
			// Signature: int, int, CameraPreviewMode, returning void.
			const string __id = "setCameraParameters.(IILio/lorvovo/sdk/camera/CameraPreviewMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (previewWidth);
				__args [1] = new JniArgumentValue (previewHeight);
				// Argument order matches the JNI signature: width, height, then mode; a null mode
				// becomes a null Java reference.
				__args [2] = new JniArgumentValue (cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
				// Virtual dispatch with the same subclass rule as DispatchDraw.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cameraPreviewMode reachable until Java has finished with its handle.
				GC.KeepAlive (cameraPreviewMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='setFixedFinderHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFixedFinderHeight", "(I)V", "")]
		public unsafe void SetFixedFinderHeight (int fixedFinderHeight)
		{
			// A separate Java method from the FixedFinderHeightInPx setter; both pass one int
			// nonvirtually.
			const string __id = "setFixedFinderHeight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fixedFinderHeight);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='setFixedFinderWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFixedFinderWidth", "(I)V", "")]
		public unsafe void SetFixedFinderWidth (int fixedFinderWidth)
		{
			// Like SetFixedFinderHeight, this is distinct from the FixedFinderWidthInPx setter.
			const string __id = "setFixedFinderWidth.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fixedFinderWidth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the parameterless setInitialFinderViewSize callback.
		/// </summary>
		static Delegate? cb_setInitialFinderViewSize;
#pragma warning disable 0169
		static Delegate GetSetInitialFinderViewSizeHandler ()
		{
			// The delegate is built only on the first request; later requests return the same
			// instance.
			if (cb_setInitialFinderViewSize == null)
				cb_setInitialFinderViewSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetInitialFinderViewSize);
			return cb_setInitialFinderViewSize;
		}

		/// <summary>
		/// Only the receiver is marshalled, since the Java method takes no arguments.
		/// </summary>
		static void n_SetInitialFinderViewSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.FinderOverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInitialFinderViewSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='setInitialFinderViewSize' and count(parameter)=0]"
		[Register ("setInitialFinderViewSize", "()V", "GetSetInitialFinderViewSizeHandler")]
		public virtual unsafe void SetInitialFinderViewSize ()
		{
			// No arguments, so a null argument pointer is passed.
			const string __id = "setInitialFinderViewSize.()V";
			// Virtual invocation, so an override on a Java subclass is honoured, with the same
			// managed-subclass rule as DispatchDraw.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/class[@name='FinderOverlayView']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeWidth", "(I)V", "")]
		public unsafe void SetStrokeWidth (int strokeWidth)
		{
			// Passes the stroke width as one int, nonvirtually; units and validation are left to
			// the Java method.
			const string __id = "setStrokeWidth.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (strokeWidth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
