/*
 * Binds the Java callback interface GenericTextRecognizer$CleanRecognitionResultCallback, the type
 * that IGenericTextRecognizer.SetCleaner accepts. The Register attribute names
 * IGenericTextRecognizerCleanRecognitionResultCallbackInvoker as the class that wraps a Java
 * object of this interface.
 */
using Android.Runtime;
using System;

namespace IO.Lorvovo.Sdk.Generictext
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/interface[@name='GenericTextRecognizer.CleanRecognitionResultCallback']"
	[Register("io/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback", "", "IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallbackInvoker")]
	public interface IGenericTextRecognizerCleanRecognitionResultCallback : IJavaObject
	{
		/// <summary>
		/// The signature (Ljava/lang/String;)Ljava/lang/String; takes one Java string and returns
		/// one, both seen in C# as string.
		/// </summary>
		[global::Android.Runtime.Register("process", "(Ljava/lang/String;)Ljava/lang/String;", "GetProcess_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallbackInvoker, Lorvovo.GTR.SDK")]
		string Process(string rawText);
	}
}
