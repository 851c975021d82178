/*
 * Lets managed code and Java share objects that implement the Java interfaces Composer,
 * ComposerConfig and ComposerFactory, plus the concrete Java class ComposerFactory$DummyComposer.
 * Each invoker class wraps an existing Java handle. Its constructor checks that the object is an
 * instance of the expected Java type and keeps a global reference to the object's runtime class,
 * which it uses for method lookups. Calls from C# go out through JNI with method IDs cached per
 * instance. Calls coming from Java land in static n_ methods, which turn raw handles into managed
 * wrappers before forwarding. The dummy composer instead uses the static JniPeerMembers table and
 * creates its Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose {

	/// <summary>
	/// The Register attribute ties this class to the Java interface name; DoNotGenerateAcw means no
	/// Java callable wrapper is produced for it, so it only wraps objects that already exist in
	/// Java.
	/// </summary>
	[Register ("io/lorvovo/sdk/docprocessing/compose/Composer", DoNotGenerateAcw=true)]
	internal class IComposerInvoker : Java.Lang.Object, IComposer {
		/// <summary>
		/// Peer member table keyed by the interface's JNI name; the static java_class_ref reads its
		/// class handle, which Validate uses for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/docprocessing/compose/Composer", typeof (IComposerInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// set in the constructor, released in Dispose, and used both as ThresholdClass and as the
		/// class passed to GetMethodID.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Returns the concrete class rather than the interface, so member lookups run against
			// the class that actually implements the methods.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing or new managed wrapper for the handle; transfer decides whether the
		/// wrapper takes over the handle's reference.
		/// </summary>
		public static IComposer GetObject (nint handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IComposer> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a Composer, throwing InvalidCastException that names
		/// the object's actual Java class; since it is evaluated as the base constructor argument,
		/// a bad handle is never wrapped.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.docprocessing.compose.Composer'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before base disposal; zeroing it afterwards makes a
		/// second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference, which is promoted to a global one so it
		/// outlives the current JNI frame; the local is then deleted at once to free its slot in
		/// the local reference table.
		/// </summary>
		public IComposerInvoker (nint handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __c = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (__c);
			Android.Runtime.JNIEnv.DeleteLocalRef (__c);
		}

		/// <summary>
		/// Lazily builds and caches the delegate that Java calls into when a managed object
		/// implements composeDocument; the cast fixes the native signature to match
		/// n_ComposeDocument's five pointer parameters and void return.
		/// </summary>
		static Delegate GetComposeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_Handler ()
		{
			if (cb_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_ == null)
				cb_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ComposeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_);
			return cb_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_;
		}

		/// <summary>
		/// Entry point from Java: wraps the receiver and each argument with DoNotTransfer, because
		/// Java still owns those references for the call, then forwards to the managed
		/// ComposeDocument. The null-forgiving operators add no runtime check.
		/// </summary>
		static void n_ComposeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_document, IntPtr native_input, IntPtr native_config)
		{
			global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposer __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Entity.Document? document = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Document> (native_document, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Docprocessing.Compose.PdfRendererInput? input = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.Compose.PdfRendererInput> (native_input, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerConfig? config = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.ComposeDocument (document!, input!, config!);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_;
		public unsafe void ComposeDocument (global::IO.Lorvovo.Sdk.Entity.Document document, global::IO.Lorvovo.Sdk.Docprocessing.Compose.PdfRendererInput input, global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerConfig config)
		{
			// The lookup uses the full JNI signature, so the Java method name and parameter types
			// must match exactly; it runs only on the first call made through this wrapper.
			if (id_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_ == IntPtr.Zero)
				id_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_ = JNIEnv.GetMethodID (class_ref, "composeDocument", "(Lio/lorvovo/sdk/entity/Document;Lio/lorvovo/sdk/docprocessing/compose/PdfRendererInput;Lio/lorvovo/sdk/docprocessing/compose/ComposerConfig;)V");
			// Arguments go in a stack buffer of three JValue slots in declaration order; a null
			// managed argument is passed as a null JNI reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (document == null ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
			__args [1] = new JValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [2] = new JValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			JNIEnv.CallVoidMethod (Handle, id_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_, __args);
		}
		/// <summary>
		/// Shared by all instances; filled on first request by the handler method above.
		/// </summary>
		static Delegate cb_composeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_;
	}

	/// <summary>
	/// Follows the same wrapping pattern as the Composer invoker, but this wrapper exposes no
	/// interface methods, so it has only validation, class reference handling and disposal.
	/// </summary>
	[Register ("io/lorvovo/sdk/docprocessing/compose/ComposerConfig", DoNotGenerateAcw=true)]
	internal class IComposerConfigInvoker : Java.Lang.Object, IComposerConfig {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/docprocessing/compose/ComposerConfig", typeof (IComposerConfigInvoker));

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IComposerConfig GetObject (nint handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IComposerConfig> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.docprocessing.compose.ComposerConfig'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IComposerConfigInvoker (nint handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __c = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (__c);
			Android.Runtime.JNIEnv.DeleteLocalRef (__c);
		}
	}

	/// <summary>
	/// Binding for a concrete Java class rather than an interface; unlike the invokers, it keeps no
	/// per-instance class reference and resolves members through the static _members table.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/docprocessing/compose/ComposerFactory$DummyComposer", DoNotGenerateAcw = true)]
	public sealed class ComposerFactoryDummyComposer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposer {
		/// <summary>
		/// The new modifier hides the inherited member; returns the class handle from the peer
		/// table, the same value ThresholdClass reports.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the handle is adopted according to transfer and no Java
		/// constructor runs.
		/// </summary>
		internal ComposerFactoryDummyComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register maps this constructor to the Java no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ComposerFactoryDummyComposer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the constructor returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in two steps. StartCreateInstance allocates the Java object for this
			// runtime type, and SetHandle takes over the returned local reference with
			// TransferLocalRef. Only then does FinishCreateInstance complete construction with the
			// same signature, so the wrapper already holds the handle at that point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("composeDocument", "(Lio/lorvovo/sdk/entity/Document;Lio/lorvovo/sdk/docprocessing/compose/PdfRendererInput;Lio/lorvovo/sdk/docprocessing/compose/ComposerConfig;)V", "")]
		public unsafe void ComposeDocument (global::IO.Lorvovo.Sdk.Entity.Document? document, global::IO.Lorvovo.Sdk.Docprocessing.Compose.PdfRendererInput? input, global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerConfig? config)
		{
			// The id joins the Java method name and the JNI signature with a dot; the peer table
			// uses it to find and cache the method ID.
			const string __id = "composeDocument.(Lio/lorvovo/sdk/entity/Document;Lio/lorvovo/sdk/docprocessing/compose/PdfRendererInput;Lio/lorvovo/sdk/docprocessing/compose/ComposerConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (document == null ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the
				// implementation in the object's Java class runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the three managed wrappers reachable until the call returns, so
				// a collection during the JNI call cannot finalize them and release handles still
				// held in __args.
				global::System.GC.KeepAlive (document);
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Declared after its uses, but as a static field initializer it is set before any member
		/// here reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/docprocessing/compose/ComposerFactory$DummyComposer", typeof (ComposerFactoryDummyComposer));
	}

	/// <summary>
	/// Wrapper for the ComposerFactory interface; besides the shared validate-and-class-reference
	/// pattern, it marshals one method that returns a Composer.
	/// </summary>
	[Register ("io/lorvovo/sdk/docprocessing/compose/ComposerFactory", DoNotGenerateAcw=true)]
	internal class IComposerFactoryInvoker : Java.Lang.Object, IComposerFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/docprocessing/compose/ComposerFactory", typeof (IComposerFactoryInvoker));

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IComposerFactory GetObject (nint handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IComposerFactory> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.docprocessing.compose.ComposerFactory'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IComposerFactoryInvoker (nint handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __c = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (__c);
			Android.Runtime.JNIEnv.DeleteLocalRef (__c);
		}

		/// <summary>
		/// Same lazy caching as the composeDocument handler, here for a callback that takes one
		/// object reference and returns one.
		/// </summary>
		static Delegate GetComposerForDocument_Lio_lorvovo_sdk_entity_Document_Handler ()
		{
			if (cb_composerForDocument_Lio_lorvovo_sdk_entity_Document_ == null)
				cb_composerForDocument_Lio_lorvovo_sdk_entity_Document_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposerForDocument_Lio_lorvovo_sdk_entity_Document_);
			return cb_composerForDocument_Lio_lorvovo_sdk_entity_Document_;
		}

		/// <summary>
		/// Java calls this when a managed class implements the factory. The document handle is
		/// wrapped without taking ownership. The returned managed Composer becomes a new local JNI
		/// reference, which Java receives as the method's result.
		/// </summary>
		static IntPtr n_ComposerForDocument_Lio_lorvovo_sdk_entity_Document_ (IntPtr jnienv, IntPtr native__this, IntPtr native_document)
		{
			global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerFactory __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Entity.Document? document = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Document> (native_document, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ComposerForDocument (document!));
			return __ret;
		}

		/// <summary>
		/// Cached method ID, looked up against the concrete class on first use.
		/// </summary>
		IntPtr id_composerForDocument_Lio_lorvovo_sdk_entity_Document_;
		public unsafe global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposer ComposerForDocument (global::IO.Lorvovo.Sdk.Entity.Document document)
		{
			if (id_composerForDocument_Lio_lorvovo_sdk_entity_Document_ == IntPtr.Zero)
				id_composerForDocument_Lio_lorvovo_sdk_entity_Document_ = JNIEnv.GetMethodID (class_ref, "composerForDocument", "(Lio/lorvovo/sdk/entity/Document;)Lio/lorvovo/sdk/docprocessing/compose/Composer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (document == null ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to GetObject,
			// which takes over deleting it, so no local reference is left in the current frame.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.Compose.IComposer> (JNIEnv.CallObjectMethod (Handle, id_composerForDocument_Lio_lorvovo_sdk_entity_Document_, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Static delegate cache, filled by the handler above on first use.
		/// </summary>
		static Delegate cb_composerForDocument_Lio_lorvovo_sdk_entity_Document_;
	}
}
