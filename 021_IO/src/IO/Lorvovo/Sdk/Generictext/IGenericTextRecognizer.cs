/*
 * Binds the Java interface io/lorvovo/sdk/generictext/GenericTextRecognizer to C#. A Register
 * attribute ties each method and property accessor to a Java method name and its JNI signature.
 * The type-level attribute names IGenericTextRecognizerInvoker as the class that wraps a Java
 * object of this interface. Each member's third string names the handler getter on that class, in
 * the Lorvovo.GTR.SDK assembly. Image data goes in through ScanNv21, which returns a
 * GenericTextRecognitionResult, while SetCleaner, SetValidator and the property setters hand
 * callbacks and settings to the same Java object.
 */
using Android.Runtime;
using System;

namespace IO.Lorvovo.Sdk.Generictext
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/interface[@name='GenericTextRecognizer']"
	[Register("io/lorvovo/sdk/generictext/GenericTextRecognizer", "", "IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker")]
	public interface IGenericTextRecognizer : IJavaObject
	{
		/// <summary>
		/// The signature ()V means the Java method takes no arguments and returns nothing, so the
		/// C# call returns void.
		/// </summary>
		[global::Android.Runtime.Register("cleanRecognitionQueue", "()V", "GetCleanRecognitionQueueHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
		void CleanRecognitionQueue();

		/// <summary>
		/// The signature ([BIIILandroid/graphics/Rect;) lists a byte array, three ints and an
		/// android.graphics.Rect in that order, matching nv21, width, height, orientation and
		/// finderRect, so the C# parameter order must stay in step with it; the return descriptor
		/// names the Java class bound as GenericTextRecognitionResult.
		/// </summary>
		[global::Android.Runtime.Register("scanNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;", "GetScanNv21_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
		IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult ScanNv21(byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect);

		/// <summary>
		/// The Java parameter type is the nested interface
		/// GenericTextRecognizer$CleanRecognitionResultCallback, which C# sees as
		/// IGenericTextRecognizerCleanRecognitionResultCallback.
		/// </summary>
		[global::Android.Runtime.Register("setCleaner", "(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V", "GetSetCleaner_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_CleanRecognitionResultCallback_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
		void SetCleaner(IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback callback);

		/// <summary>
		/// The signature passes pattern as a java.lang.String and the callback as the nested
		/// GenericTextValidationCallback, and returns void.
		/// </summary>
		[global::Android.Runtime.Register("setValidator", "(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V", "GetSetValidator_Ljava_lang_String_Lio_lorvovo_sdk_generictext_GenericTextRecognizer_GenericTextValidationCallback_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
		void SetValidator(string pattern, IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback callback);

		/// <summary>
		/// The descriptors type this as a java.util.Set, which the binding exposes as a collection
		/// of Java.Lang.Character, so elements are boxed Java characters rather than C# char
		/// values; getter and setter are registered as two separate Java methods.
		/// </summary>
		System.Collections.Generic.ICollection<Java.Lang.Character> AllowedSymbols {
			[Register ("getAllowedSymbols", "()Ljava/util/Set;", "GetGetAllowedSymbolsHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setAllowedSymbols", "(Ljava/util/Set;)V", "GetSetAllowedSymbols_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		/// <summary>
		/// The descriptors ()Z and (Z)V carry a Java boolean, bound here as bool.
		/// </summary>
		bool MatchSubstringForPattern {
			[Register ("getMatchSubstringForPattern", "()Z", "GetGetMatchSubstringForPatternHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setMatchSubstringForPattern", "(Z)V", "GetSetMatchSubstringForPattern_ZHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		int MaximumNumberOfAccumulatedFrames {
			[Register ("getMaximumNumberOfAccumulatedFrames", "()I", "GetGetMaximumNumberOfAccumulatedFramesHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setMaximumNumberOfAccumulatedFrames", "(I)V", "GetSetMaximumNumberOfAccumulatedFrames_IHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		int MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
			[Register ("getMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "()I", "GetGetMinimumNumberOfRequiredFramesWithEqualRecognitionResultHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "(I)V", "GetSetMinimumNumberOfRequiredFramesWithEqualRecognitionResult_IHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		int OcrResolutionLimit {
			[Register ("getOcrResolutionLimit", "()I", "GetGetOcrResolutionLimitHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setOcrResolutionLimit", "(I)V", "GetSetOcrResolutionLimit_IHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		/// <summary>
		/// The descriptors type this as a java.util.Set, which the binding exposes as an
		/// ICollection of IO.Lorvovo.Sdk.Entity.Language.
		/// </summary>
		System.Collections.Generic.ICollection<IO.Lorvovo.Sdk.Entity.Language> SupportedLanguages {
			[Register ("getSupportedLanguages", "()Ljava/util/Set;", "GetGetSupportedLanguagesHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setSupportedLanguages", "(Ljava/util/Set;)V", "GetSetSupportedLanguages_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}

		/// <summary>
		/// The TextFilterStrategy type crosses as io/lorvovo/sdk/generictext/TextFilterStrategy
		/// and must stay bound to that Java class.
		/// </summary>
		IO.Lorvovo.Sdk.Generictext.TextFilterStrategy TextFilterStrategy {
			[Register ("getTextFilterStrategy", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", "GetGetTextFilterStrategyHandler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			get;
			[Register ("setTextFilterStrategy", "(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V", "GetSetTextFilterStrategy_Lio_lorvovo_sdk_generictext_TextFilterStrategy_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerInvoker, Lorvovo.GTR.SDK")]
			set;
		}
	}
}
