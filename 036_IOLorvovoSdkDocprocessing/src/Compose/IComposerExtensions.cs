using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing.Compose;
using IO.Lorvovo.Sdk.Entity;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='Composer']"
    [Register("io/lorvovo/sdk/docprocessing/compose/Composer", "", "IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerInvoker")]
    public interface IComposer : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='Composer']/method[@name='composeDocument' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.entity.Document'] and parameter[2][@type='io.lorvovo.sdk.docprocessing.compose.PdfRendererInput'] and parameter[3][@type='io.lorvovo.sdk.docprocessing.compose.ComposerConfig']]"
        [Register("composeDocument", "(Lio/lorvovo/sdk/entity/Document;Lio/lorvovo/sdk/docprocessing/compose/PdfRendererInput;Lio/lorvovo/sdk/docprocessing/compose/ComposerConfig;)V", "GetComposeDocument_Lio_lorvovo_sdk_entity_Document_Lio_lorvovo_sdk_docprocessing_compose_PdfRendererInput_Lio_lorvovo_sdk_docprocessing_compose_ComposerConfig_Handler:IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerInvoker, Lorvovo.SDK.DocumentProcessing")]
        void ComposeDocument(global::IO.Lorvovo.Sdk.Entity.Document document, PdfRendererInput input, IComposerConfig config);

    }
}
