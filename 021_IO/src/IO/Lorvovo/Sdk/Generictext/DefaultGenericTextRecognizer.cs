/*
 * Exposes a Java text recognizer object to C# as DefaultGenericTextRecognizer. Every property and
 * method does the same three steps: it packs its arguments into JniArgumentValue slots, calls the
 * Java method of the registered name through the shared static _members table, and turns any
 * returned handle back into a managed object or collection. The C# side keeps no state beyond the
 * handle. Allowed symbols, languages, frame counts, the resolution limit and the filter strategy
 * are all read from or written to the same Java instance that ScanNv21 runs on.
 * CleanRecognitionQueue, SetCleaner and SetValidator are forwarded in the same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using JavaObject = Java.Lang.Object;
using IO.Lorvovo.Sdk.Blob;
using Java.Interop;
using IO.Lorvovo.Sdk.Entity;
using System.Collections;

namespace IO.Lorvovo.Sdk.Generictext {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/generictext/DefaultGenericTextRecognizer", DoNotGenerateAcw=true)]
	public sealed class DefaultGenericTextRecognizer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer.WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/generictext/DefaultGenericTextRecognizer$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// WhenMappings has no members of its own here, only the plumbing the runtime needs to
			/// wrap instances of that nested Java class. Reading class_ref forces the static
			/// _members field below to be initialised first, and then returns the JNI class
			/// reference that field holds.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime's member lookups at this class's own cached table instead of the
			/// one inherited from Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type that these
			/// bindings belong to, which the runtime uses when it resolves calls on the object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists.
			/// transfer decides whether the wrapper takes over the given reference or makes its
			/// own.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// There is one table per class, keyed by the JNI class name. It caches method and
			/// field IDs, so each __id string is resolved once and then reused.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/generictext/DefaultGenericTextRecognizer$WhenMappings", typeof (WhenMappings));
		}

		/// <summary>
		/// Same kind of handle as WhenMappings.class_ref, but for the outer recognizer class.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor: it binds an existing Java recognizer and does not run the Java
		/// constructor, so no BlobManager is involved.
		/// </summary>
		internal DefaultGenericTextRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/constructor[@name='DefaultGenericTextRecognizer' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.blob.BlobManager']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		public unsafe DefaultGenericTextRecognizer (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means the runtime has
			// already bound a Java instance to this wrapper. Returning early keeps a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is one slot per Java parameter. A null blobManager is sent as IntPtr.Zero,
				// which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) blobManager) == null ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
				// StartCreateInstance obtains the Java object for this JNI signature. SetHandle
				// then binds it to the wrapper and takes over the local reference, and
				// FinishCreateInstance completes construction with the same arguments. The handle
				// must be set between the two steps so the finishing step has a peer to act on.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
			} finally {
				// Keeps blobManager reachable until the JNI calls return, so its finalizer cannot
				// release the Java reference whose raw handle sits in __args.
				GC.KeepAlive (blobManager);
			}
		}

		/// <summary>
		/// Each get returns a new JavaSet wrapper over the set the Java getter hands back. Reading
		/// elements from it goes through JNI rather than through a managed copy.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> AllowedSymbols {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getAllowedSymbols' and count(parameter)=0]"
			[Register ("getAllowedSymbols", "()Ljava/util/Set;", "")]
			get {
				// __id is the Java method name followed by its JNI signature. _members resolves it
				// on first use and reuses the cached method ID afterwards.
				const string __id = "getAllowedSymbols.()Ljava/util/Set;";
				// The argument pointer is null because the getter takes no parameters.
				// InvokeAbstractObjectMethod dispatches virtually on the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::Java.Lang.Character>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setAllowedSymbols' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
			[Register ("setAllowedSymbols", "(Ljava/util/Set;)V", "")]
			set {
				const string __id = "setAllowedSymbols.(Ljava/util/Set;)V";
				// ToLocalJniHandle turns the managed collection into a Java set held by a JNI
				// local reference that exists only for this call.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Character>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
						// Local references count against a limited per-thread table. Deleting the
						// reference in finally frees it even if the Java setter throws, so
						// repeated sets on a long-lived thread do not use the table up.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A C# bool is passed as a JNI boolean. Primitive values create no references, which is
		/// why these int and bool accessors have no try/finally.
		/// </summary>
		public unsafe bool MatchSubstringForPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getMatchSubstringForPattern' and count(parameter)=0]"
			[Register ("getMatchSubstringForPattern", "()Z", "")]
			get {
				const string __id = "getMatchSubstringForPattern.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setMatchSubstringForPattern' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMatchSubstringForPattern", "(Z)V", "")]
			set {
				const string __id = "setMatchSubstringForPattern.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The value is passed through unchecked. Any int, including zero or a negative number,
		/// reaches the Java setter as given, and any range rule is enforced on the Java side.
		/// </summary>
		public unsafe int MaximumNumberOfAccumulatedFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getMaximumNumberOfAccumulatedFrames' and count(parameter)=0]"
			[Register ("getMaximumNumberOfAccumulatedFrames", "()I", "")]
			get {
				const string __id = "getMaximumNumberOfAccumulatedFrames.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setMaximumNumberOfAccumulatedFrames' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaximumNumberOfAccumulatedFrames", "(I)V", "")]
			set {
				const string __id = "setMaximumNumberOfAccumulatedFrames.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Like the other int settings, this is read and written by a direct JNI call every time.
		/// Nothing is cached, so a read right after a set returns whatever the Java getter reports.
		/// </summary>
		public unsafe int MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getMinimumNumberOfRequiredFramesWithEqualRecognitionResult' and count(parameter)=0]"
			[Register ("getMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "()I", "")]
			get {
				const string __id = "getMinimumNumberOfRequiredFramesWithEqualRecognitionResult.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setMinimumNumberOfRequiredFramesWithEqualRecognitionResult' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "(I)V", "")]
			set {
				const string __id = "setMinimumNumberOfRequiredFramesWithEqualRecognitionResult.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public unsafe int OcrResolutionLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getOcrResolutionLimit' and count(parameter)=0]"
			[Register ("getOcrResolutionLimit", "()I", "")]
			get {
				const string __id = "getOcrResolutionLimit.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setOcrResolutionLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOcrResolutionLimit", "(I)V", "")]
			set {
				// The value goes into the single int slot exactly as given, following the same
				// pattern as the two frame-count setters above.
				const string __id = "setOcrResolutionLimit.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Marshals its set the same way as AllowedSymbols, except that the elements are Language
		/// wrappers. Each get builds a new JavaSet view.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> SupportedLanguages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getSupportedLanguages' and count(parameter)=0]"
			[Register ("getSupportedLanguages", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getSupportedLanguages.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setSupportedLanguages' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
			[Register ("setSupportedLanguages", "(Ljava/util/Set;)V", "")]
			set {
				const string __id = "setSupportedLanguages.(Ljava/util/Set;)V";
				IntPtr native_value = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed collection reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The getter uses GetObject, which returns the managed wrapper for the handle it is given
		/// and returns null when Java returns null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy TextFilterStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='getTextFilterStrategy' and count(parameter)=0]"
			[Register ("getTextFilterStrategy", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", "")]
			get {
				const string __id = "getTextFilterStrategy.()Lio/lorvovo/sdk/generictext/TextFilterStrategy;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setTextFilterStrategy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.generictext.TextFilterStrategy']]"
			[Register ("setTextFilterStrategy", "(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V", "")]
			set {
				const string __id = "setTextFilterStrategy.(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only value's existing handle is passed, so no new reference is created and
					// none has to be deleted. A null strategy becomes a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='cleanRecognitionQueue' and count(parameter)=0]"
		[Register ("cleanRecognitionQueue", "()V", "")]
		public unsafe void CleanRecognitionQueue ()
		{
			// Forwards the call with no arguments and no result, so nothing changes on the C#
			// side.
			const string __id = "cleanRecognitionQueue.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='scanNv21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult ScanNv21 (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			// Per-frame entry point. The frame bytes are copied into a new Java byte array and
			// passed with width, height, orientation and the optional finderRect, and the Java
			// result is wrapped as a GenericTextRecognitionResult.
			const string __id = "scanNv21.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;";
			// NewArray copies the whole buffer. NV21 is a YUV 4:2:0 layout of width*height*3/2
			// bytes, so a 640 by 480 frame means 460800 bytes copied here and the same amount
			// copied back in finally.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				// The slots follow the order of the signature ([BIIILandroid/graphics/Rect;): the
				// byte array, the three ints, then the rectangle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// A null finderRect is sent as a Java null, and the method is still called.
				__args [4] = new JniArgumentValue (((global::Java.Lang.Object) finderRect) == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the result wrapper take over the returned local reference.
				// A null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When nv21 is null there is no Java array to copy back or free.
				if (nv21 != null) {
					// CopyArray writes the Java array's contents back into nv21, so any change the
					// Java side makes to the buffer appears in the caller's array. Because this
					// runs in finally, it happens even if the scan throws.
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Keeps both arguments reachable until the native call is over. This covers only
				// the length of the call, not any later use by Java.
				GC.KeepAlive (nv21);
				GC.KeepAlive (finderRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setCleaner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.CleanRecognitionResultCallback']]"
		[Register ("setCleaner", "(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V", "")]
		public unsafe void SetCleaner (global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback callback)
		{
			// Passes the callback's existing handle, or a Java null when callback is null. No
			// reference is created, so only KeepAlive is needed afterwards.
			const string __id = "setCleaner.(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='DefaultGenericTextRecognizer']/method[@name='setValidator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.GenericTextValidationCallback']]"
		[Register ("setValidator", "(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V", "")]
		public unsafe void SetValidator (string validator, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback callback)
		{
			const string __id = "setValidator.(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V";
			// NewString creates a Java string local reference from validator, and it is freed in
			// finally. The characters are copied, so validator itself needs no KeepAlive.
			IntPtr native_validator = global::Android.Runtime.JNIEnv.NewString (validator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_validator);
				// Arguments go in signature order: the validator string first, the callback
				// second.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validator);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Shared by every accessor of the outer class and keyed by its JNI name; it is separate
		/// from the WhenMappings table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/generictext/DefaultGenericTextRecognizer", typeof (DefaultGenericTextRecognizer));

	}
}
