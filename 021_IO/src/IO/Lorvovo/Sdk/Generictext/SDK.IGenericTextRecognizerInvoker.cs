#nullable disable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Generictext {

	/// <summary>
	/// <para>The Lorvovo Generic Text Recognizer Module offers both text recognition in unstructured documents and text recognition with post-processing for structured texts.</para>
	/// </summary>
	/// <remarks>
	///           <para>The Lorvovo Generic Text Recognizer Module offers both text recognition in unstructured documents and text recognition with post-processing for structured texts.</para>
	///           <para>
	///           A typical use case for scanning structured documents is to parse a string, which is known to have a certain form. For example:
	///           </para>
	///           <para>
	///           The text might include arbitrary noise, but the part, that is recognized is guaranteed to have a defined form.Thus using a GenericTextRecognizer for processing structured documents implies defining a pattern, which creates a corresponding post-processing filter. The recognizer then guarantees that it produces only strings that match the pattern (currently only validation is implemented in the recognizer, but support for template generation is work in progress).
	///           </para>
	///           <para>
	///           When multiple frames are processed in a video-stream-like manner, a text fragment might be understood over different frames. GenericTextRecognizer accumulates results of multiple frames to create a single recognition result.
	///           </para>
	///           <para>
	///           As different frames might produce different texts, not all available data is necessarily from the same text fragment. However, use-cases such as contact details recognition can handle fields from different frames, but check consistency, for example the email field for state and country fields.
	///           </para>
	///           <para>
	///           Defining patterns with the post-processing filters allows adapting the result to better fit the required result and ruling out strings that are not recognizable or don’t make sense in the context.
	///           </para>
	///           <para>
	///           Without pattern, the essential result of the recognizer is the result text, if recognition is successful. In addition to that it provides spatial information about where the recognized text piece was found in the image.Providing a pattern allows for more diverse result by setting the RecognitionResult#groups.That way the recognizer gives more information on which part of the recognition result was successfully recognized, allowing to extract this part only.
	///           </para>
	///           <para>For further information, check out the description of GenericTextRecognizerExample.</para>
	///           <para>This class is not thread safe.</para>
	///         </remarks>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/generictext/GenericTextRecognizer", DoNotGenerateAcw=true)]
	internal class IGenericTextRecognizerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; nonzero from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared JNI member cache for the interface type itself, used for the instanceof check and
		/// as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/generictext/GenericTextRecognizer", typeof (IGenericTextRecognizerInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the recognizer class, so it can
		/// be used inline in the base constructor call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.generictext.GenericTextRecognizer"));
			return handle;
		}

		/// <summary>
		/// The global class reference taken in the constructor is released here and zeroed, so a
		/// second Dispose skips the delete instead of freeing it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object as this interface; Validate runs before the base
		/// constructor, so a handle of the wrong Java type throws InvalidCastException before any
		/// peer is created.
		/// </summary>
		public IGenericTextRecognizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class of this particular instance is looked up, not the interface class,
			// so method IDs below resolve against the concrete implementation.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			// A global reference is kept because local references die when the current JNI frame
			// returns, and class_ref is reused by every later GetMethodID call.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global copy is needed; releasing the local one keeps the local reference
			// table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegates are created lazily on first request and cached in static fields, so each
		/// native callback is wrapped once per process.
		/// </summary>
		static Delegate? cb_getAllowedSymbols;
#pragma warning disable 0169
		static Delegate GetGetAllowedSymbolsHandler ()
		{
			if (cb_getAllowedSymbols == null)
				cb_getAllowedSymbols = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllowedSymbols);
			return cb_getAllowedSymbols;
		}

		/// <summary>
		/// Called from Java on a managed implementation; DoNotTransfer because the caller keeps
		/// ownership of the incoming this reference.
		/// </summary>
		static IntPtr n_GetAllowedSymbols (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local handle is handed back to Java, which takes ownership of it.
			return JavaSet<Java.Lang.Character>.ToLocalJniHandle (__this.AllowedSymbols);
		}
#pragma warning restore 0169

		static Delegate? cb_setAllowedSymbols_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetAllowedSymbols_Ljava_util_Set_Handler ()
		{
			if (cb_setAllowedSymbols_Ljava_util_Set_ == null)
				cb_setAllowedSymbols_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllowedSymbols_Ljava_util_Set_);
			return cb_setAllowedSymbols_Ljava_util_Set_;
		}

		static void n_SetAllowedSymbols_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller owning the set reference.
			global::System.Collections.Generic.ICollection<global::Java.Lang.Character>? value = JavaSet<Java.Lang.Character>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AllowedSymbols = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are resolved on first use and cached per instance, because they depend on
		/// class_ref, which is per instance.
		/// </summary>
		IntPtr id_getAllowedSymbols;
		IntPtr id_setAllowedSymbols_Ljava_util_Set_;

		/// <summary>
		/// <para>Returns a set of symbols that all words contain.</para>
		/// </summary>
		/// <returns>
		///         <para>set with all allowed symbols.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		/// <remarks>
		///         <para>Returns a set of symbols that all words contain.</para>
		///         <para>
		///         The size of this symbol set represents required capacity of the memory storing the words, that this recognizer recognizes. Currently it is used to define a default alphabet for an option of running neural network inference for Latin symbols (Latin genericTextRecognizer for ML Pack), which is the elementary part for text recognition.
		///         </para>
		///         <para>One should balance using limited set of symbols to reduce the computational complexity and recognition of terms using special symbols. For example, recognition of email addresses would be impossible if the symbol set did not contain the "@" symbol. One can use the all() set to be able to recognize every symbol, however this impacts the required memory, as 8 bits are generally necessary to store a symbol. It is suggested to set symbols according to the application. By default, all symbols covered by Latin neural network are included, symbols like emojis, which are not covered by the neural network, are ignored.</para>
		///       </remarks>
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character>? AllowedSymbols {
			get {
				if (id_getAllowedSymbols == IntPtr.Zero)
					id_getAllowedSymbols = JNIEnv.GetMethodID (class_ref, "getAllowedSymbols", "()Ljava/util/Set;");
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by the call.
				return JavaSet<Java.Lang.Character>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllowedSymbols), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAllowedSymbols_Ljava_util_Set_ == IntPtr.Zero)
					id_setAllowedSymbols_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setAllowedSymbols", "(Ljava/util/Set;)V");
				// Null maps to a null Java set; otherwise a fresh local reference is created for
				// the call only.
				IntPtr native_value = JavaSet<Java.Lang.Character>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAllowedSymbols_Ljava_util_Set_, __args);
				// Deleted after the call because the Java side holds its own reference if it keeps
				// the set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getMatchSubstringForPattern;
#pragma warning disable 0169
		static Delegate GetGetMatchSubstringForPatternHandler ()
		{
			if (cb_getMatchSubstringForPattern == null)
				cb_getMatchSubstringForPattern = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMatchSubstringForPattern);
			return cb_getMatchSubstringForPattern;
		}

		static bool n_GetMatchSubstringForPattern (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MatchSubstringForPattern;
		}
#pragma warning restore 0169

		static Delegate? cb_setMatchSubstringForPattern_Z;
#pragma warning disable 0169
		static Delegate GetSetMatchSubstringForPattern_ZHandler ()
		{
			if (cb_setMatchSubstringForPattern_Z == null)
				cb_setMatchSubstringForPattern_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMatchSubstringForPattern_Z);
			return cb_setMatchSubstringForPattern_Z;
		}

		static void n_SetMatchSubstringForPattern_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MatchSubstringForPattern = value;
		}
#pragma warning restore 0169

		IntPtr id_getMatchSubstringForPattern;
		IntPtr id_setMatchSubstringForPattern_Z;

		/// <summary>
		/// <para>Returns true if allow matching results with pattern that use substring matching instead of matching all text.</para>
		/// </summary>
		/// <returns>
		///         <para>true if substring matching, false for matching all text.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		public unsafe bool MatchSubstringForPattern {
			get {
				if (id_getMatchSubstringForPattern == IntPtr.Zero)
					id_getMatchSubstringForPattern = JNIEnv.GetMethodID (class_ref, "getMatchSubstringForPattern", "()Z");
				// The Java boolean comes back directly; no reference handling is needed for
				// primitive values.
				return JNIEnv.CallBooleanMethod  (Handle, id_getMatchSubstringForPattern);
			}
			set {
				if (id_setMatchSubstringForPattern_Z == IntPtr.Zero)
					id_setMatchSubstringForPattern_Z = JNIEnv.GetMethodID (class_ref, "setMatchSubstringForPattern", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMatchSubstringForPattern_Z, __args);
			}
		}

		static Delegate? cb_getMaximumNumberOfAccumulatedFrames;
#pragma warning disable 0169
		static Delegate GetGetMaximumNumberOfAccumulatedFramesHandler ()
		{
			if (cb_getMaximumNumberOfAccumulatedFrames == null)
				cb_getMaximumNumberOfAccumulatedFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaximumNumberOfAccumulatedFrames);
			return cb_getMaximumNumberOfAccumulatedFrames;
		}

		static int n_GetMaximumNumberOfAccumulatedFrames (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaximumNumberOfAccumulatedFrames;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaximumNumberOfAccumulatedFrames_I;
#pragma warning disable 0169
		static Delegate GetSetMaximumNumberOfAccumulatedFrames_IHandler ()
		{
			if (cb_setMaximumNumberOfAccumulatedFrames_I == null)
				cb_setMaximumNumberOfAccumulatedFrames_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaximumNumberOfAccumulatedFrames_I);
			return cb_setMaximumNumberOfAccumulatedFrames_I;
		}

		static void n_SetMaximumNumberOfAccumulatedFrames_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaximumNumberOfAccumulatedFrames = value;
		}
#pragma warning restore 0169

		IntPtr id_getMaximumNumberOfAccumulatedFrames;
		IntPtr id_setMaximumNumberOfAccumulatedFrames_I;

		/// <summary>
		/// <para>Returns the maximum number of frames to accumulate during a video recognition.</para>
		/// </summary>
		/// <returns>
		///         <para>maximum number of frames.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		public unsafe int MaximumNumberOfAccumulatedFrames {
			get {
				if (id_getMaximumNumberOfAccumulatedFrames == IntPtr.Zero)
					id_getMaximumNumberOfAccumulatedFrames = JNIEnv.GetMethodID (class_ref, "getMaximumNumberOfAccumulatedFrames", "()I");
				// Value is passed through unchanged; no range is checked on this side.
				return JNIEnv.CallIntMethod  (Handle, id_getMaximumNumberOfAccumulatedFrames);
			}
			set {
				if (id_setMaximumNumberOfAccumulatedFrames_I == IntPtr.Zero)
					id_setMaximumNumberOfAccumulatedFrames_I = JNIEnv.GetMethodID (class_ref, "setMaximumNumberOfAccumulatedFrames", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The integer reaches Java without a range check here, so zero or negative counts
				// are left to the Java side.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaximumNumberOfAccumulatedFrames_I, __args);
			}
		}

		static Delegate? cb_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult;
#pragma warning disable 0169
		static Delegate GetGetMinimumNumberOfRequiredFramesWithEqualRecognitionResultHandler ()
		{
			if (cb_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult == null)
				cb_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinimumNumberOfRequiredFramesWithEqualRecognitionResult);
			return cb_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult;
		}

		static int n_GetMinimumNumberOfRequiredFramesWithEqualRecognitionResult (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumNumberOfRequiredFramesWithEqualRecognitionResult;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I;
#pragma warning disable 0169
		static Delegate GetSetMinimumNumberOfRequiredFramesWithEqualRecognitionResult_IHandler ()
		{
			if (cb_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I == null)
				cb_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I);
			return cb_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I;
		}

		static void n_SetMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinimumNumberOfRequiredFramesWithEqualRecognitionResult = value;
		}
#pragma warning restore 0169

		IntPtr id_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult;
		IntPtr id_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I;

		/// <summary>
		/// <para>Returns the minimum number of frames with equal recognition results to successfully recognize a text.</para>
		/// </summary>
		/// <returns>
		///         <para>minimal number of required frames.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		public unsafe int MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
			get {
				if (id_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult == IntPtr.Zero)
					id_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult = JNIEnv.GetMethodID (class_ref, "getMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMinimumNumberOfRequiredFramesWithEqualRecognitionResult);
			}
			set {
				if (id_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I == IntPtr.Zero)
					id_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I = JNIEnv.GetMethodID (class_ref, "setMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// Passed unchecked, like the other integer settings.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMinimumNumberOfRequiredFramesWithEqualRecognitionResult_I, __args);
			}
		}

		static Delegate? cb_getOcrResolutionLimit;
#pragma warning disable 0169
		static Delegate GetGetOcrResolutionLimitHandler ()
		{
			if (cb_getOcrResolutionLimit == null)
				cb_getOcrResolutionLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOcrResolutionLimit);
			return cb_getOcrResolutionLimit;
		}

		static int n_GetOcrResolutionLimit (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OcrResolutionLimit;
		}
#pragma warning restore 0169

		static Delegate? cb_setOcrResolutionLimit_I;
#pragma warning disable 0169
		static Delegate GetSetOcrResolutionLimit_IHandler ()
		{
			if (cb_setOcrResolutionLimit_I == null)
				cb_setOcrResolutionLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOcrResolutionLimit_I);
			return cb_setOcrResolutionLimit_I;
		}

		static void n_SetOcrResolutionLimit_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OcrResolutionLimit = value;
		}
#pragma warning restore 0169

		IntPtr id_getOcrResolutionLimit;
		IntPtr id_setOcrResolutionLimit_I;

		/// <summary>
		/// <para>Returns the current resolution limit for OCR.</para>
		/// </summary>
		/// <returns>
		///         <para>resolution limit.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		/// <remarks>
		///         <para>Returns the current resolution limit for OCR.</para>
		///         <para>
		///         This method not only affects the quality of OCR but also significantly affects the speed of recognition. Texts with higher resolution will be downsampled to this limit to decrease processing time. Setting too large value therefore may result in significant decrease of processing speed for high-resolution images. If large resolution is needed, it is recommended to crop the region of interest to prevent this effect. The port-script language bindings provide this capability, which is available in the script-library packed into the SDK.
		///         </para>
		///       </remarks>
		public unsafe int OcrResolutionLimit {
			get {
				if (id_getOcrResolutionLimit == IntPtr.Zero)
					id_getOcrResolutionLimit = JNIEnv.GetMethodID (class_ref, "getOcrResolutionLimit", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getOcrResolutionLimit);
			}
			set {
				if (id_setOcrResolutionLimit_I == IntPtr.Zero)
					id_setOcrResolutionLimit_I = JNIEnv.GetMethodID (class_ref, "setOcrResolutionLimit", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// Passed unchecked; a limit of zero or below is left to the Java side.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setOcrResolutionLimit_I, __args);
			}
		}

		static Delegate? cb_getSupportedLanguages;
#pragma warning disable 0169
		static Delegate GetGetSupportedLanguagesHandler ()
		{
			if (cb_getSupportedLanguages == null)
				cb_getSupportedLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedLanguages);
			return cb_getSupportedLanguages;
		}

		static IntPtr n_GetSupportedLanguages (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (__this.SupportedLanguages);
		}
#pragma warning restore 0169

		static Delegate? cb_setSupportedLanguages_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetSupportedLanguages_Ljava_util_Set_Handler ()
		{
			if (cb_setSupportedLanguages_Ljava_util_Set_ == null)
				cb_setSupportedLanguages_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportedLanguages_Ljava_util_Set_);
			return cb_setSupportedLanguages_Ljava_util_Set_;
		}

		static void n_SetSupportedLanguages_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language>? value = JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SupportedLanguages = value;
		}
#pragma warning restore 0169

		IntPtr id_getSupportedLanguages;
		IntPtr id_setSupportedLanguages_Ljava_util_Set_;

		/// <summary>
		/// <para>Returns the options for supported languages given by SupportedLanguages. Default option supports Latin only.</para>
		/// </summary>
		/// <returns>
		///         <para>set of languages.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		/// <remarks>
		///         <para>Returns the options for supported languages given by SupportedLanguages. Default option supports Latin only.</para>
		///         <para>
		///         In order to downsize the SDK it is possible to pack only the genericTextRecognizer ML model for the given languages. Passing unsupported languages will not be taken into account. For default option it is best to use the SupportedLanguages sample, which downsizes the size of the SDK in case other languages than Latin are not required.
		///         </para>
		///         <para>To check if a certain language is recognized use the SupportsLanguages method of GenericTextRecognizer individually.</para>
		///       </remarks>
		public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language>? SupportedLanguages {
			get {
				if (id_getSupportedLanguages == IntPtr.Zero)
					id_getSupportedLanguages = JNIEnv.GetMethodID (class_ref, "getSupportedLanguages", "()Ljava/util/Set;");
				return JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSupportedLanguages), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSupportedLanguages_Ljava_util_Set_ == IntPtr.Zero)
					id_setSupportedLanguages_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setSupportedLanguages", "(Ljava/util/Set;)V");
				// Same pattern as AllowedSymbols: a temporary local reference that lives only for
				// this call.
				IntPtr native_value = JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSupportedLanguages_Ljava_util_Set_, __args);
				// Freed right after the call so repeated setting does not leak local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getTextFilterStrategy;
#pragma warning disable 0169
		static Delegate GetGetTextFilterStrategyHandler ()
		{
			if (cb_getTextFilterStrategy == null)
				cb_getTextFilterStrategy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextFilterStrategy);
			return cb_getTextFilterStrategy;
		}

		static IntPtr n_GetTextFilterStrategy (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle yields a zero handle for a null strategy, which Java receives as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.TextFilterStrategy);
		}
#pragma warning restore 0169

		static Delegate? cb_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_;
#pragma warning disable 0169
		static Delegate GetSetTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_Handler ()
		{
			if (cb_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_ == null)
				cb_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_);
			return cb_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_;
		}

		static void n_SetTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy? value = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.TextFilterStrategy = value;
		}
#pragma warning restore 0169

		IntPtr id_getTextFilterStrategy;
		IntPtr id_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_;

		/// <summary>
		/// <para>Returns the text filtering strategy for deciding recognized texts.</para>
		/// </summary>
		/// <returns>
		///         <para>current text filtering strategy.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		public unsafe global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy? TextFilterStrategy {
			get {
				if (id_getTextFilterStrategy == IntPtr.Zero)
					id_getTextFilterStrategy = JNIEnv.GetMethodID (class_ref, "getTextFilterStrategy", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;");
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (JNIEnv.CallObjectMethod  (Handle, id_getTextFilterStrategy), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_ == IntPtr.Zero)
					id_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_ = JNIEnv.GetMethodID (class_ref, "setTextFilterStrategy", "(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V");
				JValue* __args = stackalloc JValue [1];
				// Null is passed as a zero handle so Java receives null; otherwise the existing
				// peer handle is passed without a new reference.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_, __args);
			}
		}

		static Delegate? cb_cleanRecognitionQueue;
#pragma warning disable 0169
		static Delegate GetCleanRecognitionQueueHandler ()
		{
			if (cb_cleanRecognitionQueue == null)
				cb_cleanRecognitionQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CleanRecognitionQueue);
			return cb_cleanRecognitionQueue;
		}

		/// <summary>
		/// Delegates to the managed implementation; no arguments or return value need marshaling.
		/// </summary>
		static void n_CleanRecognitionQueue (IntPtr jnienv, IntPtr native__this)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CleanRecognitionQueue ();
		}
#pragma warning restore 0169

		IntPtr id_cleanRecognitionQueue;

		/// <summary>
		/// Clears the frames queued for accumulation, so the next scan starts without earlier
		/// partial results.
		/// </summary>
		public unsafe void CleanRecognitionQueue ()
		{
			if (id_cleanRecognitionQueue == IntPtr.Zero)
				id_cleanRecognitionQueue = JNIEnv.GetMethodID (class_ref, "cleanRecognitionQueue", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cleanRecognitionQueue);
		}

		static Delegate? cb_scanNv21_arrayBIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetScanNv21_arrayBIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_scanNv21_arrayBIIILandroid_graphics_Rect_ == null)
				cb_scanNv21_arrayBIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_L) n_ScanNv21_arrayBIIILandroid_graphics_Rect_);
			return cb_scanNv21_arrayBIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Managed side of scanNv21 when Java calls into a managed implementation; the byte array
		/// is copied in, then copied back after the scan.
		/// </summary>
		static IntPtr n_ScanNv21_arrayBIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation, IntPtr native_finderRect)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed array, so changes made by the
			// implementation are invisible to Java until copied back.
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Rect? finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a local handle that Java takes ownership of on return.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ScanNv21 (nv21, width, height, orientation, finderRect));
			    // The copy back lets any in-place changes to the frame buffer reach the Java
			    // array; a null input array has nothing to copy.
			    if (nv21 != null)
			        JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_scanNv21_arrayBIIILandroid_graphics_Rect_;

		/// <summary>
		/// <para>Scans NV21 image without building bitmap. Pass a NV21 image to this method to recognize text.</para>
		/// </summary>
		/// <returns>
		///         <para>frame recognition information and result.</para>
		///       </returns>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		public unsafe global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult? ScanNv21 (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect)
		{
			if (id_scanNv21_arrayBIIILandroid_graphics_Rect_ == IntPtr.Zero)
				id_scanNv21_arrayBIIILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "scanNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;");
			// The whole managed buffer is copied into a new Java array on each call; for a
			// 1920x1080 NV21 frame that is 1920*1080*3/2 = 3110400 bytes per scan.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// The finder rectangle is optional; null is sent as a zero handle.
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			// The returned result is wrapped with TransferLocalRef, so the wrapper owns and
			// releases the local reference.
			global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult? __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_scanNv21_arrayBIIILandroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
			// Copying back keeps the caller's array in step with any change Java made to the
			// buffer; with a null array there is nothing to copy or free.
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				// The temporary Java array is released once copied back, so per-frame scanning
				// does not build up local references.
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		static Delegate? cb_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_;
#pragma warning disable 0169
		static Delegate GetSetCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_Handler ()
		{
			if (cb_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_ == null)
				cb_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_);
			return cb_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_;
		}

		/// <summary>
		/// The callback object is wrapped without taking ownership; Java still owns the reference
		/// passed in.
		/// </summary>
		static void n_SetCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCleaner (_callback);
		}
#pragma warning restore 0169

		IntPtr id_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_;

		/// <summary>
		///           <para>Sets the callback, which is used to remove unused results, after recognition results have been successfully generated.
		/// </para>
		///           <para>Sets the callback, which is used to remove unused results, after recognition results have been successfully generated.
		/// </para>
		/// </summary>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		/// <remarks>
		///           <para>Sets the callback, which is used to remove unused results, after recognition results have been successfully generated.
		/// </para>
		///           <para>When processing a video stream, the results of previous frames are still being held, until the callback clean decides to remove them.</para>
		///         </remarks>
		public unsafe void SetCleaner (global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback? callback)
		{
			if (id_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_ == IntPtr.Zero)
				id_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_ = JNIEnv.GetMethodID (class_ref, "setCleaner", "(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// Null is passed through as a zero handle, so Java receives null for the callback.
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_, __args);
		}

		static Delegate? cb_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_;
#pragma warning disable 0169
		static Delegate GetSetValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_Handler ()
		{
			if (cb_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_ == null)
				cb_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_);
			return cb_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_;
		}

		static void n_SetValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern, IntPtr native__callback)
		{
			IGenericTextRecognizer __this = global::Java.Lang.Object.GetObject<IGenericTextRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are read without taking ownership of the Java references.
			string? pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings; a null pattern or
			// callback from Java is still passed on as null.
			__this.SetValidator (pattern!, _callback!);
		}
#pragma warning restore 0169

		IntPtr id_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_;

		/// <summary>
		/// <para>Sets the callback, which is used to validate recognition results, after recognition results have been successfully generated.
		/// </para>
		/// </summary>
		/// <since version="1.18.2, Development build: 2022-07-08-657341ede1, Build: 2022-08-05-3c3f419eb2"></since>
		/// <remarks>
		///         <para>Sets the callback, which is used to validate recognition results, after recognition results have been successfully generated.
		/// </para>
		///         <para>When processing a video stream, the results of previous frames are still being held, until the callback clean decides to remove them.</para>
		///       </remarks>
		public unsafe void SetValidator (string? pattern, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback? callback)
		{
			if (id_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_ == IntPtr.Zero)
				id_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_ = JNIEnv.GetMethodID (class_ref, "setValidator", "(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V");
			// A new Java string is created for the pattern; a null pattern gives a null reference.
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_pattern);
			// The callback's existing peer handle is passed as is, with no new reference to
			// release afterwards.
			__args [1] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_, __args);
			// Only the pattern string was created here, so it is the only local reference freed.
			JNIEnv.DeleteLocalRef (native_pattern);
		}
	}
}
