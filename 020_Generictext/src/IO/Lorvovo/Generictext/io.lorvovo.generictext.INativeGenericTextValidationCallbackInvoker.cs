/*
 * Exposes a Java callback interface to .NET, so a .NET class implementing Validate can answer true
 * or false for each string that Java code passes in.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Generictext {
	[global::Android.Runtime.Register ("io/lorvovo/generictext/NativeGenericTextValidationCallback", "", "IO.Lorvovo.Generictext.INativeGenericTextValidationCallbackInvoker")]
	public interface INativeGenericTextValidationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("validate", "(Ljava/lang/String;)Z", "GetValidate_Ljava_lang_String_Handler:IO.Lorvovo.Generictext.INativeGenericTextValidationCallbackInvoker, Lorvovo.GTR.Core")]
		bool Validate (string @string);
	}
}
