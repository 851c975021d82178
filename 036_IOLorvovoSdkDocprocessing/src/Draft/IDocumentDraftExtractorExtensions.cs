using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing.Draft;
using IO.Lorvovo.Sdk.Entity;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Draft
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.draft']/interface[@name='DocumentDraftExtractor']"
    [Register("io/lorvovo/sdk/docprocessing/draft/DocumentDraftExtractor", "", "IO.Lorvovo.Sdk.Docprocessing.Draft.IDocumentDraftExtractorInvoker")]
    public interface IDocumentDraftExtractor : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.draft']/interface[@name='DocumentDraftExtractor']/method[@name='extract' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.entity.SnappingDraft']]"
        [Register("extract", "(Lio/lorvovo/sdk/entity/SnappingDraft;)[Lio/lorvovo/sdk/entity/DocumentDraft;", "GetExtract_Lio_lorvovo_sdk_entity_SnappingDraft_Handler:IO.Lorvovo.Sdk.Docprocessing.Draft.IDocumentDraftExtractorInvoker, Lorvovo.SDK.DocumentProcessing")]
        global::IO.Lorvovo.Sdk.Entity.DocumentDraft[] Extract(global::IO.Lorvovo.Sdk.Entity.SnappingDraft draft);

    }
}
