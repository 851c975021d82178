/*
 * Wraps a Java business-card image processor that implements IBusinessCardsImageProcessor. A
 * caller builds it from an OCR recognizer, a page file storage, a page processor and a text
 * orientation scanner, each passed to the Java constructor as a handle. The caller then calls
 * ProcessPages, which turns the managed page list and language collection into Java collections,
 * calls the Java processPages and returns the results as a list of
 * BusinessCardsImageProcessorBusinessCardProcessingResult. Each call goes through the static
 * _members cache. The nested WhenMappings type is a bare wrapper with its own cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Businesscard
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='DefaultBusinessCardsImageProcessor']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/businesscard/DefaultBusinessCardsImageProcessor", DoNotGenerateAcw=true)]
	public sealed partial class DefaultBusinessCardsImageProcessor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java reference that already exists; the runtime uses this when Java hands back
		/// an instance.
		/// </summary>
		internal DefaultBusinessCardsImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java processor from its four dependencies; a null dependency reaches Java as
		/// a null reference. The two interface-typed arguments are cast to Java.Lang.Object, so an
		/// implementation that does not derive from Java.Lang.Object throws InvalidCastException
		/// before Java is called.
		/// </summary>
		[Register (".ctor", "(Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/textorientation/TextOrientationScanner;)V", "")]
		public unsafe DefaultBusinessCardsImageProcessor (global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer opticalCharacterRecognizer, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage, global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor, global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner textOrientationScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java instance exists for this wrapper, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((opticalCharacterRecognizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opticalCharacterRecognizer).Handle);
				__args [1] = new JniArgumentValue ((pageFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageFileStorage).Handle);
				__args [2] = new JniArgumentValue ((pageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageProcessor).Handle);
				__args [3] = new JniArgumentValue ((textOrientationScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textOrientationScanner).Handle);
				// The same three steps in the same order as any bound constructor: start creation,
				// bind the handle, then finish with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/textorientation/TextOrientationScanner;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;Lio/lorvovo/sdk/persistence/PageFileStorage;Lio/lorvovo/sdk/docprocessing/PageProcessor;Lio/lorvovo/sdk/textorientation/TextOrientationScanner;)V", this, __args);
			} finally {
				// Keeps all four dependency wrappers alive until creation returns or throws.
				global::System.GC.KeepAlive (opticalCharacterRecognizer);
				global::System.GC.KeepAlive (pageFileStorage);
				global::System.GC.KeepAlive (pageProcessor);
				global::System.GC.KeepAlive (textOrientationScanner);
			}
		}

		/// <summary>
		/// Sends the pages, the OCR languages and the performOCR and performAutoRotation flags to
		/// Java, and returns the results Java builds. The Java signature takes a java.util.List and
		/// a java.util.Set, so the language collection is handed over as a Java set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("processPages", "(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> ProcessPages (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> ocrLanguages, bool performOCR, bool performAutoRotation)
		{
			// Both collections become new local JNI references here. They are released in finally
			// whether or not the call throws, so repeated calls do not fill up the JNI local
			// reference table.
			var native_pages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (pages);
			var native_ocrLanguages = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (ocrLanguages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_pages);
				__args [1] = new JniArgumentValue (native_ocrLanguages);
				// The two flags go as JNI booleans in slots 2 and 3, after the collections,
				// matching the ZZ in the signature.
				__args [2] = new JniArgumentValue (performOCR);
				__args [3] = new JniArgumentValue (performAutoRotation);
				// Called as an abstract method, so the call dispatches on the Java object's own
				// class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("processPages.(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;", this, __args);
				// The returned java.util.List is wrapped as a managed IList that takes over its
				// local reference, so that reference is not deleted in finally.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ocrLanguages);
				// Keeps the managed collections alive until both the conversion and the call are
				// done.
				global::System.GC.KeepAlive (pages);
				global::System.GC.KeepAlive (ocrLanguages);
			}
		}

		/// <summary>
		/// Cache for the Java processor class; ProcessPages, the constructor and the handle members
		/// all resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/DefaultBusinessCardsImageProcessor", typeof (DefaultBusinessCardsImageProcessor));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/class[@name='DefaultBusinessCardsImageProcessor']"
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/businesscard/DefaultBusinessCardsImageProcessor$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings wraps a nested Java class of DefaultBusinessCardsImageProcessor and
			/// adds only the handle members; this class_ref returns the handle of that nested
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Inside WhenMappings this field hides the outer _members, so its class_ref and
			/// threshold members find the nested Java class and not
			/// DefaultBusinessCardsImageProcessor.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/DefaultBusinessCardsImageProcessor$WhenMappings", typeof (WhenMappings));
		}
	}
}
