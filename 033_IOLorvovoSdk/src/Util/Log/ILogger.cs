using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Util.Log {
	/// <summary>
	/// Supplied by app code to receive library log output; tag and message are Java strings, passed
	/// through as managed strings in both directions.
	/// </summary>
	[Register ("io/lorvovo/sdk/util/log/Logger", "", "IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void D (string tag, string message);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void E (string tag, string message);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void I (string tag, string message);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='logException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("logException", "(Ljava/lang/Throwable;)V", "GetLogException_Ljava_lang_Throwable_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void LogException (global::Java.Lang.Throwable e);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='logMethod' and count(parameter)=0]"
		[Register ("logMethod", "()V", "GetLogMethodHandler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void LogMethod ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.log']/interface[@name='Logger']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base.v3")]
		void W (string tag, string message);

	}
}
