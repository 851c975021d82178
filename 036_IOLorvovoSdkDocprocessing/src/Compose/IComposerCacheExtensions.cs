/*
 * Binds the Java ComposerCache interface for .NET, exposing its cache directory as a Java File and
 * a Clear operation. Each Register attribute ties a member to its Java method by name and JNI
 * signature. It also names a handler getter on the invoker type in the
 * Lorvovo.SDK.DocumentProcessing assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='ComposerCache']"
    [Register("io/lorvovo/sdk/docprocessing/compose/ComposerCache", "", "IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerCacheInvoker")]
    public interface IComposerCache : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='ComposerCache']/method[@name='getCacheDir' and count(parameter)=0]"
        global::Java.IO.File CacheDir
        {
            // The attribute sits on the getter because the Java side is the argument-free method
            // getCacheDir with signature ()Ljava/io/File;.
            [Register("getCacheDir", "()Ljava/io/File;", "GetGetCacheDirHandler:IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerCacheInvoker, Lorvovo.SDK.DocumentProcessing")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing.compose']/interface[@name='ComposerCache']/method[@name='clear' and count(parameter)=0]"
        [Register("clear", "()V", "GetClearHandler:IO.Lorvovo.Sdk.Docprocessing.Compose.IComposerCacheInvoker, Lorvovo.SDK.DocumentProcessing")]
        void Clear();

    }
}
