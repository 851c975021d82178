#pragma warning disable 1591

using System;

namespace IO.Lorvovo.Generictext {
	/// <summary>
	/// The Register attribute binds this managed peer to the Java class at that path, and
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper for it, since the Java class is
	/// used as it is.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/generictext/NativeGenericTextRecognizerConfig", DoNotGenerateAcw=true)]
	public sealed class NativeGenericTextRecognizerConfig : global::Java.Lang.Object {
		/// <summary>
		/// Accesses the Java field directly rather than through a getter; the key
		/// "allowedSymbols.Ljava/lang/String;" is field name plus JNI type, and both must match the
		/// Java class or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("allowedSymbols")]
		public string AllowedSymbols {
			// GetObjectValue yields a local reference; TransferLocalRef lets GetString convert it
			// to a managed string and release that reference, so repeated reads do not pile up
			// references.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("allowedSymbols.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString creates a Java string plus a local reference to it; the finally block
				// deletes that reference once the field holds the string, even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("allowedSymbols.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as the string properties, but the value is a callback peer;
		/// GetObject returns the managed peer bound to the Java object, or a wrapper for it, and
		/// releases the local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("callback")]
		public global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback Callback {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback> (_members.InstanceFields.GetObjectValue ("callback.Lio/lorvovo/generictext/NativeGenericTextValidationCallback;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a fresh local reference to the Java side of the value,
				// which the finally block deletes after the field has stored it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("callback.Lio/lorvovo/generictext/NativeGenericTextValidationCallback;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Mirrors Callback for the cleaner callback field, with the same reference handling.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("callbackCleaner")]
		public global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback CallbackCleaner {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback> (_members.InstanceFields.GetObjectValue ("callbackCleaner.Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("callbackCleaner.Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string field pattern as AllowedSymbols, on the languages field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("languages")]
		public string Languages {
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("languages.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("languages.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("matchSubstringForPattern")]
		public bool MatchSubstringForPattern {
			get { return _members.InstanceFields.GetBooleanValue ("matchSubstringForPattern.Z", this); }
			set { _members.InstanceFields.SetValue ("matchSubstringForPattern.Z", this, value); }
		}

		[global::Android.Runtime.RegisterAttribute ("maximumNumberOfAccumulatedFrames")]
		public int MaximumNumberOfAccumulatedFrames {
			get { return _members.InstanceFields.GetInt32Value ("maximumNumberOfAccumulatedFrames.I", this); }
			set { _members.InstanceFields.SetValue ("maximumNumberOfAccumulatedFrames.I", this, value); }
		}

		[global::Android.Runtime.RegisterAttribute ("minimumNumberOfRequiredFramesWithEqualRecognitionResult")]
		public int MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
			get { return _members.InstanceFields.GetInt32Value ("minimumNumberOfRequiredFramesWithEqualRecognitionResult.I", this); }
			set { _members.InstanceFields.SetValue ("minimumNumberOfRequiredFramesWithEqualRecognitionResult.I", this, value); }
		}

		[global::Android.Runtime.RegisterAttribute ("ocrResolutionLimit")]
		public int OcrResolutionLimit {
			get { return _members.InstanceFields.GetInt32Value ("ocrResolutionLimit.I", this); }
			set { _members.InstanceFields.SetValue ("ocrResolutionLimit.I", this, value); }
		}

		/// <summary>
		/// Held as a plain Java int (signature I), not as a NativeTextFilterStrategy object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("textFilterStrategy")]
		public int TextFilterStrategy {
			get { return _members.InstanceFields.GetInt32Value ("textFilterStrategy.I", this); }
			set { _members.InstanceFields.SetValue ("textFilterStrategy.I", this, value); }
		}

		[global::Android.Runtime.RegisterAttribute ("validator")]
		public string Validator {
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("validator.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("validator.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved; new hides the inherited member of the
		/// same name so code in this assembly gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference. GetObject relies on this form when a Java instance
		/// reaches managed code.
		/// </summary>
		internal NativeGenericTextRecognizerConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so all instances share one table mapping signature strings to the Java class's
		/// fields and methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/generictext/NativeGenericTextRecognizerConfig", typeof (NativeGenericTextRecognizerConfig));

		/// <summary>
		/// Creates a new Java object. Arguments follow the JNI signature's order (three ints, a
		/// boolean, three strings, an int, then the two callbacks), which is not the alphabetical
		/// order of the properties above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/lorvovo/generictext/NativeGenericTextValidationCallback;Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;)V", "")]
		public unsafe NativeGenericTextRecognizerConfig (int minimumNumberOfRequiredFramesWithEqualRecognitionResult, int maximumNumberOfAccumulatedFrames, int ocrResolutionLimit, bool matchSubstringForPattern, string allowedSymbols, string languages, string validator, int textFilterStrategy, global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback callback, global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback callbackCleaner) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this peer, so making a second
			// one would leave one unbound; the constructor returns early instead.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become local references before the try, so the finally block
			// deletes them whether creation succeeds or throws.
			IntPtr native_allowedSymbols = global::Android.Runtime.JNIEnv.NewString (allowedSymbols);
			IntPtr native_languages = global::Android.Runtime.JNIEnv.NewString (languages);
			IntPtr native_validator = global::Android.Runtime.JNIEnv.NewString (validator);
			try {
				// Ten slots, one per parameter; JNI reads them by position, so index order must
				// match the signature exactly.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue (minimumNumberOfRequiredFramesWithEqualRecognitionResult);
				__args [1] = new global::Java.Interop.JniArgumentValue (maximumNumberOfAccumulatedFrames);
				__args [2] = new global::Java.Interop.JniArgumentValue (ocrResolutionLimit);
				__args [3] = new global::Java.Interop.JniArgumentValue (matchSubstringForPattern);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_allowedSymbols);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_languages);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_validator);
				__args [7] = new global::Java.Interop.JniArgumentValue (textFilterStrategy);
				// A null callback is passed as IntPtr.Zero, a Java null. Otherwise the interface
				// is cast to Java.Lang.Object to get its handle, so an implementation not derived
				// from Java.Lang.Object throws InvalidCastException here.
				__args [8] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [9] = new global::Java.Interop.JniArgumentValue ((callbackCleaner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackCleaner).Handle);
				// The reference this returns is given to SetHandle with TransferLocalRef, so the
				// peer owns it and it is not among the references deleted in finally.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/lorvovo/generictext/NativeGenericTextValidationCallback;Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;)V", ((object) this).GetType (), __args);
				// Binding the handle between the start and finish calls attaches this peer to the
				// Java object before construction completes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/lorvovo/generictext/NativeGenericTextValidationCallback;Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_allowedSymbols);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_languages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validator);
				// Only raw handles of the callbacks went into __args; KeepAlive holds the managed
				// peers until the JNI calls return, so collection cannot drop those handles
				// mid-call.
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (callbackCleaner);
			}
		}

		/// <summary>
		/// The componentN methods read values by position: their JNI return types match the
		/// constructor parameters one to one, e.g. component4 returns Z like the fourth parameter.
		/// All are called nonvirtually, on this class's own implementation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component1", "()I", "")]
		public unsafe global::System.Int32 Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}


		[global::Android.Runtime.RegisterAttribute ("component10", "()Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;", "")]
		public unsafe global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback Component10 ()
		{
			// GetObject with TransferLocalRef wraps the returned cleaner callback and frees the
			// local reference; a Java null comes back as null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.RegisterAttribute ("component2", "()I", "")]
		public unsafe global::System.Int32 Component2 ()
		{
			// Second int slot, after component1 and before component3.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
		}


		[global::Android.Runtime.RegisterAttribute ("component3", "()I", "")]
		public unsafe global::System.Int32 Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
		}


		[global::Android.Runtime.RegisterAttribute ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			// The boolean slot, fourth in constructor order.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
		}


		[global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			// Component5 through Component7 each turn the returned Java string into a managed
			// string, freeing its local reference via TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.RegisterAttribute ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.RegisterAttribute ("component8", "()I", "")]
		public unsafe global::System.Int32 Component8 ()
		{
			// The int slot that follows the three strings.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component8.()I", this, null);
		}


		[global::Android.Runtime.RegisterAttribute ("component9", "()Lio/lorvovo/generictext/NativeGenericTextValidationCallback;", "")]
		public unsafe global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback Component9 ()
		{
			// Returns the validation callback slot, the ninth; GetObject reuses a bound peer when
			// there is one.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Lio/lorvovo/generictext/NativeGenericTextValidationCallback;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Calls the Java copy method with a full set of ten values and wraps the Java object it
		/// returns; no value is optional in this signature, so callers pass every one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("copy", "(IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/lorvovo/generictext/NativeGenericTextValidationCallback;Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;)Lio/lorvovo/generictext/NativeGenericTextRecognizerConfig;", "")]
		public unsafe global::IO.Lorvovo.Generictext.NativeGenericTextRecognizerConfig Copy (int minimumNumberOfRequiredFramesWithEqualRecognitionResult, int maximumNumberOfAccumulatedFrames, int ocrResolutionLimit, bool matchSubstringForPattern, string allowedSymbols, string languages, string validator, int textFilterStrategy, global::IO.Lorvovo.Generictext.INativeGenericTextValidationCallback callback, global::IO.Lorvovo.Generictext.INativeGenericTextCleanerCallback callbackCleaner)
		{
			// Argument building and string cleanup follow the constructor exactly, including the
			// null-to-IntPtr.Zero rule and the Java.Lang.Object cast for the callbacks.
			IntPtr native_allowedSymbols = global::Android.Runtime.JNIEnv.NewString (allowedSymbols);
			IntPtr native_languages = global::Android.Runtime.JNIEnv.NewString (languages);
			IntPtr native_validator = global::Android.Runtime.JNIEnv.NewString (validator);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue (minimumNumberOfRequiredFramesWithEqualRecognitionResult);
				__args [1] = new global::Java.Interop.JniArgumentValue (maximumNumberOfAccumulatedFrames);
				__args [2] = new global::Java.Interop.JniArgumentValue (ocrResolutionLimit);
				__args [3] = new global::Java.Interop.JniArgumentValue (matchSubstringForPattern);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_allowedSymbols);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_languages);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_validator);
				__args [7] = new global::Java.Interop.JniArgumentValue (textFilterStrategy);
				__args [8] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [9] = new global::Java.Interop.JniArgumentValue ((callbackCleaner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackCleaner).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/lorvovo/generictext/NativeGenericTextValidationCallback;Lio/lorvovo/generictext/NativeGenericTextCleanerCallback;)Lio/lorvovo/generictext/NativeGenericTextRecognizerConfig;", this, __args);
				// Unlike the constructor, the returned reference goes to GetObject, which takes it
				// over through TransferLocalRef; this object's handle is not changed.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeGenericTextRecognizerConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_allowedSymbols);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_languages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validator);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (callbackCleaner);
			}
		}

	}

	/// <summary>
	/// Wraps the Java enum; each constant is a Java object read from a static field, not a C# enum
	/// value, so constants cannot serve as case labels in a switch.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/generictext/NativeTextFilterStrategy", DoNotGenerateAcw=true)]
	public sealed class NativeTextFilterStrategy : global::Java.Lang.Enum {

		/// <summary>
		/// Static table for the enum class, used by the constants, NativeId, ValueOf and Values.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/generictext/NativeTextFilterStrategy", typeof (NativeTextFilterStrategy));

		[global::Android.Runtime.RegisterAttribute ("Document")]
		public static global::IO.Lorvovo.Generictext.NativeTextFilterStrategy Document {
			get {
				// Each read of a constant goes to Java: the static field is fetched and GetObject
				// returns its managed peer, releasing the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeTextFilterStrategy> (_members.StaticFields.GetObjectValue ("Document.Lio/lorvovo/generictext/NativeTextFilterStrategy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("LcdDotMatrixDisplay")]
		public static global::IO.Lorvovo.Generictext.NativeTextFilterStrategy LcdDotMatrixDisplay {
			get {
				// Same static field read as Document, for the LcdDotMatrixDisplay constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeTextFilterStrategy> (_members.StaticFields.GetObjectValue ("LcdDotMatrixDisplay.Lio/lorvovo/generictext/NativeTextFilterStrategy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("LicensePlateClassic")]
		public static global::IO.Lorvovo.Generictext.NativeTextFilterStrategy LicensePlateClassic {
			get {
				// Same pattern, reading the LicensePlateClassic constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeTextFilterStrategy> (_members.StaticFields.GetObjectValue ("LicensePlateClassic.Lio/lorvovo/generictext/NativeTextFilterStrategy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("LicensePlateML")]
		public static global::IO.Lorvovo.Generictext.NativeTextFilterStrategy LicensePlateML {
			get {
				// Same pattern, reading the LicensePlateML constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeTextFilterStrategy> (_members.StaticFields.GetObjectValue ("LicensePlateML.Lio/lorvovo/generictext/NativeTextFilterStrategy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Same role as class_ref in the config class: the enum's Java class handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// As in the config class, base code gets this class's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle and managed type for the base Java.Lang.Object, as in the config
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal, this constructor keeps code outside this assembly from creating
		/// constants; instances come from wrapping Java objects returned by the members above.
		/// </summary>
		internal NativeTextFilterStrategy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int NativeId {
			[global::Android.Runtime.RegisterAttribute ("getNativeId", "()I", "")]
			get {
				// Calls the Java getter getNativeId on every read; nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNativeId.()I", this, null);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/generictext/NativeTextFilterStrategy;", "")]
		public static unsafe global::IO.Lorvovo.Generictext.NativeTextFilterStrategy ValueOf (string p0)
		{
			// The name crosses as a local reference that the finally block deletes, whether the
			// lookup succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/generictext/NativeTextFilterStrategy;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Generictext.NativeTextFilterStrategy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lio/lorvovo/generictext/NativeTextFilterStrategy;", "")]
		public static unsafe global::IO.Lorvovo.Generictext.NativeTextFilterStrategy[] Values ()
		{
			// values returns a Java array of the constants; GetArray converts it into a managed
			// array of wrappers and, through TransferLocalRef, releases the array reference.
			return (global::IO.Lorvovo.Generictext.NativeTextFilterStrategy[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/generictext/NativeTextFilterStrategy;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Generictext.NativeTextFilterStrategy));
		}
	}
}
#pragma warning restore 1591
