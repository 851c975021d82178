/*
 * Exposes a Java callback interface to .NET, so a .NET class implementing Process can be handed to
 * Java code that passes in a string and gets a string back.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Generictext {
	[global::Android.Runtime.Register ("io/lorvovo/generictext/NativeGenericTextCleanerCallback", "", "IO.Lorvovo.Generictext.INativeGenericTextCleanerCallbackInvoker")]
	public interface INativeGenericTextCleanerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The JNI signature (Ljava/lang/String;)Ljava/lang/String; means one Java String argument
		/// and a Java String result.
		/// </summary>
		[global::Android.Runtime.Register ("process", "(Ljava/lang/String;)Ljava/lang/String;", "GetProcess_Ljava_lang_String_Handler:IO.Lorvovo.Generictext.INativeGenericTextCleanerCallbackInvoker, Lorvovo.GTR.Core")]
		string Process (string rawText);
	}
}
