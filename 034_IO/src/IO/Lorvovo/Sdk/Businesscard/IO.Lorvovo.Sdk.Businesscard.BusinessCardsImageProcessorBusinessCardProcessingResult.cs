/*
 * Wraps a Java result object that pairs a Page with an OcrResult, so managed code can build it,
 * read it and copy it. Each call into Java goes through the static _members cache, which finds the
 * Java class and its method IDs by JNI name and signature. The public constructor creates the Java
 * object and binds its handle to this wrapper. The getters, the component methods and Copy each
 * call one Java method and wrap the reference it returns. The wrapper keeps no managed copy of
 * either value, so each read goes back to the Java object.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Businesscard
{
	/// <summary>
	/// <para>Holds information about each recognized card, including the corresponding resulting image from the <c><see cref="T:IO.Lorvovo.Sdk.Persistence.Page" /></c></para>
	/// </summary>
	/// <remarks>
	///         <para>Holds information about each recognized card, including the corresponding resulting image from the <c><see cref="T:IO.Lorvovo.Sdk.Persistence.Page" /></c></para>
	///         <para>Java docs for <c>io.lorvovo.sdk.businesscard.BusinessCardsImageProcessor.BusinessCardProcessingResult</c></para>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult", DoNotGenerateAcw=true)]
	public sealed partial class BusinessCardsImageProcessorBusinessCardProcessingResult : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from the peer type that _members looks up by its
		/// registered JNI name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member cache, so lookups made by the
			// base type use this class's JNI name.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base type this class's Java class handle and
		/// managed type, both read from the same cache.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference or only borrows it. The runtime uses this form when it needs a
		/// managed wrapper for a Java instance, for example when GetObject wraps a returned handle.
		/// </summary>
		internal BusinessCardsImageProcessorBusinessCardProcessingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object from the given page and OCR result. A null argument is sent to
		/// Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/ocr/process/OcrResult;)V", "")]
		public unsafe BusinessCardsImageProcessorBusinessCardProcessingResult (global::IO.Lorvovo.Sdk.Persistence.Page page, global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult ocrResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. If it is already set, a Java instance already
			// exists for this wrapper, and creating another would give the wrapper two Java
			// objects, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots on the stack, in the order of the JNI signature: page first,
				// then ocrResult.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				__args [1] = new JniArgumentValue ((ocrResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ocrResult).Handle);
				// StartCreateInstance returns the new Java object for the runtime type of this
				// wrapper. SetHandle binds that object here and takes over the local reference.
				// FinishCreateInstance then completes construction with the same arguments, so
				// these three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/ocr/process/OcrResult;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/ocr/process/OcrResult;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call returns, so their
				// handles stay valid while Java reads them, even when creation throws.
				global::System.GC.KeepAlive (page);
				global::System.GC.KeepAlive (ocrResult);
			}
		}

		/// <summary>
		/// Each access calls getOcrResult without virtual dispatch and wraps the returned local
		/// reference; the wrapper takes ownership of that reference.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult OcrResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='BusinessCardsImageProcessor.BusinessCardProcessingResult']/method[@name='getOcrResult' and count(parameter)=0]"
			[Register ("getOcrResult", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
			get {
				const string __id = "getOcrResult.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for the page, through getPage.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Page {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='BusinessCardsImageProcessor.BusinessCardProcessingResult']/method[@name='getPage' and count(parameter)=0]"
			[Register ("getPage", "()Lio/lorvovo/sdk/persistence/Page;", "")]
			get {
				const string __id = "getPage.()Lio/lorvovo/sdk/persistence/Page;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='BusinessCardsImageProcessor.BusinessCardProcessingResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Component1 ()
		{
			// Calls the Java component1 method, whose signature returns a Page, and wraps the
			// result the same way Page does.
			const string __id = "component1.()Lio/lorvovo/sdk/persistence/Page;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='BusinessCardsImageProcessor.BusinessCardProcessingResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult Component2 ()
		{
			// Calls component2, whose signature returns an OcrResult.
			const string __id = "component2.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='BusinessCardsImageProcessor.BusinessCardProcessingResult']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.Page'] and parameter[2][@type='io.lorvovo.sdk.ocr.process.OcrResult']]"
		[Register ("copy", "(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/ocr/process/OcrResult;)Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult Copy (global::IO.Lorvovo.Sdk.Persistence.Page page, global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult ocrResult)
		{
			// Sends both arguments to Java, with null sent as a Java null, and wraps the result
			// object that the Java copy method returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				__args [1] = new JniArgumentValue ((ocrResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ocrResult).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/ocr/process/OcrResult;)Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until copy has returned or thrown.
				global::System.GC.KeepAlive (page);
				global::System.GC.KeepAlive (ocrResult);
			}
		}

		/// <summary>
		/// Static cache of the Java class and its method IDs, keyed by JNI name; the $ marks a
		/// nested Java class inside BusinessCardsImageProcessor. Every call above resolves through
		/// this cache, so the name must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult", typeof (BusinessCardsImageProcessorBusinessCardProcessingResult));
	}
}
