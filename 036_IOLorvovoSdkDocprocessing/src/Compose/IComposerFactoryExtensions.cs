using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing.Compose;
using IO.Lorvovo.Sdk.Entity;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='ComposerFactory']"
    [Register("io/lorvovo/sdk/docprocessing/compose/ComposerFactory", "", "IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerFactoryInvoker")]
    public interface IComposerFactory : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='ComposerFactory']/method[@name='composerForDocument' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.entity.Document']]"
        [Register("composerForDocument", "(Lio/lorvovo/sdk/entity/Document;)Lio/lorvovo/sdk/docprocessing/compose/Composer;", "GetComposerForDocument_Lio_lorvovo_sdk_entity_Document_Handler:IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerFactoryInvoker, Lorvovo.SDK.DocumentProcessing")]
        IComposer ComposerForDocument(global::IO.Lorvovo.Sdk.Entity.Document document);

    }
}
