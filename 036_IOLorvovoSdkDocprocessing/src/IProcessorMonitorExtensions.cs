using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/interface[@name='ProcessorMonitor']"
    [Register("io/lorvovo/sdk/docprocessing/ProcessorMonitor", "", "IO.Lorvovo.Sdk.Docprocessing.IProcessorMonitorInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] {"T",})]
    public interface IProcessorMonitor : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/interface[@name='ProcessorMonitor']/method[@name='onProcessed' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register("onProcessed", "(Ljava/lang/Object;)V", "GetOnProcessed_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Docprocessing.IProcessorMonitorInvoker, Lorvovo.SDK.DocumentProcessing")]
        void OnProcessed(global::Java.Lang.Object objectToProcess);

    }
}
