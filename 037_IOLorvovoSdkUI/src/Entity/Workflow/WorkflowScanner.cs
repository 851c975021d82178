/*
 * Lets managed code on Android use a set of Java workflow types through JNI, and lets Java call
 * back into managed overrides. WorkflowStepInvoker and WorkflowScannerInvoker wrap Java objects of
 * abstract Java classes that have no managed subclass, and forward the abstract calls to the Java
 * implementation. WorkflowStep is the managed peer of an abstract Parcelable Java class: its
 * properties call the Java getters, while its static n_ methods carry calls from Java into managed
 * overrides. The handler-getter methods named in each Register attribute build and cache those
 * callback delegates when the runtime registers native methods. Each type keeps a static
 * JniPeerMembers table keyed by its Java class name, which looks up and caches the JNI method IDs
 * used for outgoing calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java callable wrapper is produced, so this type maps onto the
	/// existing Java WorkflowScanner class. It provides a concrete managed type for Java scanner
	/// objects whose runtime class has no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowScanner", DoNotGenerateAcw=true)]
	internal class WorkflowScannerInvoker : WorkflowScanner {

		/// <summary>
		/// Wraps an existing Java object, and the transfer value decides whether the handle passed
		/// in becomes owned by this wrapper. Nothing is created on the Java side.
		/// </summary>
		public WorkflowScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// The two attributes hide this plumbing member from the debugger and from normal code
		/// completion; they have no effect at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The table is bound to the Java WorkflowScanner class but records this invoker as its
			// managed type, so lookups from base-class code resolve against this table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the base class the managed type used in its threshold check when it chooses
			// how to dispatch.
			get { return _members.ManagedPeerType; }
		}

		[Register ("scanOnCameraFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "GetScanOnCameraFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult? ScanOnCameraFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame? previewFrame)
		{
			// The key is the Java method name and its JNI signature joined by a dot; the members
			// table uses it to find and cache the jmethodID, so the name and signature must match
			// the Java declaration exactly.
			const string __id = "scanOnCameraFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as a JNI null reference. Otherwise the frame's existing
				// handle is passed as it is, and no new reference is created that would later need
				// deleting.
				__args [0] = new JniArgumentValue ((previewFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				// The Java method is abstract, so the call is always dispatched virtually and runs
				// the Java subclass's implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and wraps it as a
				// WorkflowStepResult, reusing the managed peer if one already exists. A null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed frame reachable until the JNI call returns, so collection
				// cannot release the handle that was placed in the argument block.
				global::System.GC.KeepAlive (previewFrame);
			}
		}

		[Register ("scanOnCapturedImage", "([BILandroid/graphics/RectF;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "GetScanOnCapturedImage_arrayBILandroid_graphics_RectF_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult? ScanOnCapturedImage (byte[]? image, int imageOrientation, global::Android.Graphics.RectF? finderRectF)
		{
			const string __id = "scanOnCapturedImage.([BILandroid/graphics/RectF;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;";
			// Copies the managed bytes into a new Java byte array held as a local reference; this
			// copy is what the Java method sees.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_image);
				// The orientation is sent as a plain Java int; this wrapper does not check its
				// range.
				__args [1] = new JniArgumentValue (imageOrientation);
				// A null finder rectangle is sent as a JNI null reference, and a non-null one is
				// sent by its existing handle.
				__args [2] = new JniArgumentValue ((finderRectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRectF).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only for a non-null image. It copies the Java array back into the managed
				// array, so any writes made by the Java method reach the caller, and then frees
				// the local array reference. This cleanup also runs if the call throws.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (finderRectF);
			}
		}

		/// <summary>
		/// A single static table serves every instance and caches method IDs across calls; its
		/// class name must stay in step with the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/WorkflowScanner", typeof (WorkflowScannerInvoker));
	}

	/// <summary>
	/// Managed peer of the abstract Java WorkflowStep class, which also implements Parcelable.
	/// Managed subclasses override its virtual members, and Java reaches those overrides through
	/// the n_ callbacks below.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep", DoNotGenerateAcw=true)]
	public abstract class WorkflowStep : Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class handle of the Java
		/// WorkflowStep class taken from the members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java WorkflowStep class to the base class's dispatch threshold check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists, for example by WorkflowStepInvoker or when the
		/// runtime wraps a Java-created instance. It only adopts the handle and runs no Java
		/// constructor.
		/// </summary>
		protected WorkflowStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/constructor[@name='WorkflowStep' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.core.contourdetector.PageAspectRatio&gt;'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler&lt;? extends io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
		public unsafe WorkflowStep (string? title, string? message, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredAspectRatios, bool wantsCapturedPage, bool wantsVideoFramePage, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object was created before this constructor
			// ran; in that case returning here prevents a second Java object from being built.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference: null strings give null references, and
			// the managed list becomes a Java List reference. All three are freed in the finally
			// block.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_requiredAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_requiredAspectRatios);
				// The two flags are passed as JNI booleans in the parameter order that the
				// signature string declares.
				__args [3] = new JniArgumentValue (wantsCapturedPage);
				__args [4] = new JniArgumentValue (wantsVideoFramePage);
				// The handler is passed by its existing handle. Because of the cast, a handler
				// that is not a Java.Lang.Object makes this line throw InvalidCastException before
				// any Java object is created.
				__args [5] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
				// GetType lets a managed subclass be created through its own Java class, so Java
				// calls to the overridden getters reach that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this.GetType (), __args);
				// For a subclass, the Java object can be allocated in the step above and its
				// constructor run by FinishCreateInstance. Setting the handle in between lets
				// calls made from inside the Java constructor find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
			} finally {
				// The local references are released whether or not construction succeeded, so a
				// failing constructor leaves no JNI local references behind.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
				// Keeps the list and handler reachable until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (requiredAspectRatios);
				global::System.GC.KeepAlive (workflowStepValidation);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getMessage. It is created lazily and then shared
		/// by every instance.
		/// </summary>
		static Delegate? cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Message, and called by the runtime when it registers
		/// native methods for a managed subclass. CreateDelegate wraps the callback so that managed
		/// exceptions are passed back to Java instead of crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage is null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Java calls this when getMessage is invoked on an object whose managed peer overrides
		/// Message. DoNotTransfer leaves the caller's reference untouched, and the managed string
		/// is returned as a new Java string local reference, with null giving null.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);

		public virtual unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				// For a managed subclass calling base.Message, the members table dispatches to the
				// Java implementation instead of looping back through n_GetMessage.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getRequiredAspectRatios, built on first request by the
		/// handler getter below.
		/// </summary>
		static Delegate? cb_getRequiredAspectRatios;
#pragma warning disable 0169
		static Delegate GetGetRequiredAspectRatiosHandler ()
		{
			if (cb_getRequiredAspectRatios is null)
				cb_getRequiredAspectRatios = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequiredAspectRatios);
			return cb_getRequiredAspectRatios;
		}

		static IntPtr n_GetRequiredAspectRatios (IntPtr jnienv, IntPtr native__this)
		{
			// Passes a managed override's list back to Java as a new Java List local reference.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequiredAspectRatios);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? RequiredAspectRatios {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getRequiredAspectRatios' and count(parameter)=0]"
			[Register ("getRequiredAspectRatios", "()Ljava/util/List;", "GetGetRequiredAspectRatiosHandler")]
			get {
				const string __id = "getRequiredAspectRatios.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as a managed IList and takes over its local
				// reference; a null Java result gives null.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getTitle, following the same lazy pattern as getMessage.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle is null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Title override to Java as a new Java string local reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
		}
#pragma warning restore 0169

		public virtual unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java title string to a managed string and frees the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getWantsCapturedPage; it uses the boolean-returning marshal
		/// signature.
		/// </summary>
		static Delegate? cb_getWantsCapturedPage;
#pragma warning disable 0169
		static Delegate GetGetWantsCapturedPageHandler ()
		{
			if (cb_getWantsCapturedPage is null)
				cb_getWantsCapturedPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWantsCapturedPage);
			return cb_getWantsCapturedPage;
		}

		static bool n_GetWantsCapturedPage (IntPtr jnienv, IntPtr native__this)
		{
			// Booleans need no reference handling, so the managed value is returned to Java
			// directly.
			return Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WantsCapturedPage;
		}
#pragma warning restore 0169

		public virtual unsafe bool WantsCapturedPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getWantsCapturedPage' and count(parameter)=0]"
			[Register ("getWantsCapturedPage", "()Z", "GetGetWantsCapturedPageHandler")]
			get {
				const string __id = "getWantsCapturedPage.()Z";
				// The Java getter returns a primitive, so no reference handling is needed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getWantsVideoFramePage, following the same pattern as the
		/// other boolean getter.
		/// </summary>
		static Delegate? cb_getWantsVideoFramePage;
#pragma warning disable 0169
		static Delegate GetGetWantsVideoFramePageHandler ()
		{
			if (cb_getWantsVideoFramePage is null)
				cb_getWantsVideoFramePage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWantsVideoFramePage);
			return cb_getWantsVideoFramePage;
		}

		static bool n_GetWantsVideoFramePage (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed WantsVideoFramePage override to Java directly.
			return Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WantsVideoFramePage;
		}
#pragma warning restore 0169

		public virtual unsafe bool WantsVideoFramePage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getWantsVideoFramePage' and count(parameter)=0]"
			[Register ("getWantsVideoFramePage", "()Z", "GetGetWantsVideoFramePageHandler")]
			get {
				const string __id = "getWantsVideoFramePage.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getWorkflowStepValidation.
		/// </summary>
		static Delegate? cb_getWorkflowStepValidation;
#pragma warning disable 0169
		static Delegate GetGetWorkflowStepValidationHandler ()
		{
			if (cb_getWorkflowStepValidation is null)
				cb_getWorkflowStepValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkflowStepValidation);
			return cb_getWorkflowStepValidation;
		}

		static IntPtr n_GetWorkflowStepValidation (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the Java object behind the managed handler; a null
			// handler gives a null reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WorkflowStepValidation);
		}
#pragma warning restore 0169

		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? WorkflowStepValidation {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='getWorkflowStepValidation' and count(parameter)=0]"
			[Register ("getWorkflowStepValidation", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", "GetGetWorkflowStepValidationHandler")]
			get {
				const string __id = "getWorkflowStepValidation.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// When the returned Java handler has no managed peer, GetObject wraps it in
				// IWorkflowStepValidationHandlerInvoker, which is the invoker the interface's
				// Register attribute names.
				return Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for describeContents; it marshals an int return.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this when describeContents is invoked on an object whose managed peer
			// implements DescribeContents.
			return Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for writeToParcel; it marshals one object argument and one int
		/// argument.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			// Both the step and the parcel are wrapped with DoNotTransfer, because their
			// references belong to the Java caller.
			global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast straight to the enum, so every bit Java passed is kept,
			// including values that have no named member.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// The members table for the abstract class itself; WorkflowStepInvoker keeps its own table
		/// for the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep", typeof (WorkflowStep));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The native constructor is never used from C#.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification="Types keeps fields from being trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern: Target parameter doesn't match field that had value assigned.", Justification="Types keeps fields from being trimmed.")]
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler", DoNotGenerateAcw=true)]
		internal class IWorkflowStepValidationHandlerInvoker : Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler {
			/// <summary>
			/// Global reference to the runtime class of this particular Java object, not the
			/// interface. It is used to resolve the invoke method ID and is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, used by Validate to check the type.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Reports the object's own runtime class, not the interface, to the base class's
				// threshold check.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the inherited GetObject and returns the wrapper typed as the handler
			/// interface.
			/// </summary>
			public static new global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor adopts the handle. An object that does not
			/// implement the Java handler interface causes an InvalidCastException that names the
			/// object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: zeroing it means a repeated Dispose
			/// skips the delete. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Base is given the checked handle first; only after that can this.Handle be used to
			/// look up the object's class.
			/// </summary>
			public IWorkflowStepValidationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// The local class reference is only valid in the current JNI frame, so it is
				// promoted to a global reference that lives as long as this invoker, and the local
				// reference is deleted.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for invoke; Java uses it when a managed class implements
			/// the handler.
			/// </summary>
			static Delegate? cb_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_;
#pragma warning disable 0169
			static Delegate GetInvoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_Handler ()
			{
				if (cb_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_ is null)
					cb_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_);
				return cb_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_;
			}

			/// <summary>
			/// Java calls this to run a managed handler. The handler and its argument are wrapped
			/// without taking over Java's references, and the WorkflowStepError result goes back as
			/// a new local reference.
			/// </summary>
			static IntPtr n_Invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
			{
				global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Invoke (t));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance because it is resolved against this object's own class; it stays
			/// zero until the first Invoke.
			/// </summary>
			IntPtr id_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/interface[@name='WorkflowStep.WorkflowStepValidationHandler']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='T extends io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult']]"
			public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepError Invoke (global::Java.Lang.Object? t)
			{
				// The method ID is looked up once, on first use. The signature uses
				// WorkflowStepResult because Java erases the type parameter T to its bound.
				if (id_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_ == IntPtr.Zero)
					id_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepError;");
				// Creates a local reference for the argument, with null giving a null reference.
				// The line after the call deletes it.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_t);
				// Calls invoke on the Java object, and GetObject wraps the returned local
				// reference as a WorkflowStepError while taking over that reference.
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepError>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_invoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_t);
				return __rm!;
			}

			/// <summary>
			/// Members table bound to the Java handler interface, with this invoker as its managed
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler", typeof (IWorkflowStepValidationHandlerInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/interface[@name='WorkflowStep.WorkflowStepValidationHandler']"
		[Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler", "", "IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep/IWorkflowStepValidationHandlerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult"})]
		public interface IWorkflowStepValidationHandler : global::Java.IO.ISerializable, IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/interface[@name='WorkflowStep.WorkflowStepValidationHandler']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='T extends io.lorvovo.sdk.ui.entity.workflow.WorkflowStepResult']]"
			[Register ("invoke", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepError;", "GetInvoke_Lio_lorvovo_sdk_ui_entity_workflow_WorkflowStepResult_Handler:IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep/IWorkflowStepValidationHandlerInvoker, Lorvovo.SDK.Package.UI")]
			global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepError Invoke (global::Java.Lang.Object? t);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The native constructor is never used from C#.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification="Types keeps fields from being trimmed.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern: Target parameter doesn't match field that had value assigned.", Justification="Types keeps fields from being trimmed.")]
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep", DoNotGenerateAcw=true)]
	internal class WorkflowStepInvoker : WorkflowStep {

		/// <summary>
		/// Only wraps an existing Java object. The base constructor with this signature runs no
		/// Java constructor.
		/// </summary>
		public WorkflowStepInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This table's managed type is the invoker, and the class name is the same Java
			// WorkflowStep that the base class uses.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type to the base class's threshold check.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Abstract-method dispatch is always virtual, so the Java subclass's describeContents
			// runs. It takes no arguments, so null is passed for the argument block.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as a JNI null reference; the flags are sent as their
				// underlying int value.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// Runs the Java subclass's writeToParcel, which writes the step's state into dest.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel reachable until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Separate from the base class's table, so that lookups made through this invoker report
		/// the invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/WorkflowStep", typeof (WorkflowStepInvoker));
	}
}
