/*
 * Exposes a Java page-storage object to C# as a binding interface. Each member's Register
 * attribute maps it to a Java method name and JNI signature. Calls to Java-side implementations go
 * through the named invoker. Every getter returns a Java.IO.File, apart from StoredPages, which
 * returns a list of strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Persistence
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/interface[@name='PageStorage']"
	[Register ("io/lorvovo/sdk/persistence/PageStorage", "", "IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker")]
	public interface IPageStorage : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The signature ()Ljava/io/File; means the Java method takes no arguments and returns
		/// java.io.File, which appears here as Java.IO.File.
		/// </summary>
		Java.IO.File PagesDirectory {
			// Each connector string names a handler on IPageStorageInvoker in the
			// Lorvovo.SDK.Persistence.v3 assembly. Renaming the invoker, a handler or the
			// assembly breaks dispatch to Java implementations at runtime.
			[Register ("getPagesDirectory", "()Ljava/io/File;", "GetGetPagesDirectoryHandler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")] get;
		}

		IList<string> StoredPages {
			// The JNI signature declares a raw java/util/List, while the C# side presents it as
			// IList<string>.
			[Register ("getStoredPages", "()Ljava/util/List;", "GetGetStoredPagesHandler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")] get;
		}

		/// <summary>
		/// The (Ljava/lang/String;) part of the signature makes pageId a java.lang.String; the
		/// other single-argument getters below follow the same pattern.
		/// </summary>
		[Register ("getDocumentImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetDocumentImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetDocumentImage (string pageId);

		[Register ("getDocumentImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetDocumentImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetDocumentImagePreview (string pageId);

		/// <summary>
		/// This is the only two-parameter getter, and its handler name encodes both argument types.
		/// Changing either parameter means updating the signature and the connector together.
		/// </summary>
		[Register ("getFilteredImagePreview", "(Ljava/lang/String;Lio/lorvovo/sdk/process/ImageFilterType;)Ljava/io/File;", "GetGetFilteredImagePreview_Ljava_lang_String_Lio_lorvovo_sdk_process_ImageFilterType_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetFilteredImagePreview (string pageId, IO.Lorvovo.Sdk.Process.ImageFilterType filterType);

		[Register ("getOriginalImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetOriginalImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetOriginalImage (string pageId);

		[Register ("getOriginalImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetOriginalImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetOriginalImagePreview (string pageId);

		/// <summary>
		/// Returns a File for a page id, like the image getters.
		/// </summary>
		[Register ("getPageDir", "(Ljava/lang/String;)Ljava/io/File;", "GetGetPageDir_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetPageDir (string pageId);

		[Register ("getUnfilteredDocumentImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetUnfilteredDocumentImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetUnfilteredDocumentImage (string pageId);

		/// <summary>
		/// This is the last getter; any new member needs its own Register name, signature and
		/// handler.
		/// </summary>
		[Register ("getUnfilteredDocumentImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetUnfilteredDocumentImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence.v3")]
		Java.IO.File GetUnfilteredDocumentImagePreview (string pageId);

	}
}
