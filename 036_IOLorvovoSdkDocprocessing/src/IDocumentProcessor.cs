using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing;
using IO.Lorvovo.Sdk.Entity;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing
{
    /// <summary>
    /// The connector names the Invoker class that wraps Java objects implementing this interface.
    /// </summary>
    [Register("io/lorvovo/sdk/docprocessing/DocumentProcessor", "", "IO.Lorvovo.Sdk.Docprocessing.IDocumentProcessorInvoker")]
    public interface IDocumentProcessor : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// This signature must match the Java method exactly. The handler is looked up by name on
        /// the Invoker type in the Lorvovo.SDK.DocumentProcessing assembly.
        /// </summary>
        [Register("processDocument", "(Lio/lorvovo/sdk/entity/DocumentDraft;)Lio/lorvovo/sdk/docprocessing/DocumentProcessingResult;", "GetProcessDocument_Lio_lorvovo_sdk_entity_DocumentDraft_Handler:IO.Lorvovo.Sdk.Docprocessing.IDocumentProcessorInvoker, Lorvovo.SDK.DocumentProcessing")]
        DocumentProcessingResult ProcessDocument(global::IO.Lorvovo.Sdk.Entity.DocumentDraft documentDraft);
    }
}
