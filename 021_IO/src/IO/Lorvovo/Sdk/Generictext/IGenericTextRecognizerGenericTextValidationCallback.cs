/*
 * Binds the Java callback interface GenericTextRecognizer$GenericTextValidationCallback, the type
 * that IGenericTextRecognizer.SetValidator takes alongside its pattern string.
 */
using Android.Runtime;
using System;

namespace IO.Lorvovo.Sdk.Generictext
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/interface[@name='GenericTextRecognizer.GenericTextValidationCallback']"
	[Register("io/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback", "", "IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallbackInvoker")]
	public interface IGenericTextRecognizerGenericTextValidationCallback : IJavaObject
	{
		/// <summary>
		/// The signature (Ljava/lang/String;)Z takes one Java string and returns a Java boolean,
		/// bound here as bool.
		/// </summary>
		[global::Android.Runtime.Register("validate", "(Ljava/lang/String;)Z", "GetValidate_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallbackInvoker, Lorvovo.GTR.SDK")]
		bool Validate(string text);
	}
}
