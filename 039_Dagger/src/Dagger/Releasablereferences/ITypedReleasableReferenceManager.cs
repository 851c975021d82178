/*
 * Extends the releasable-reference manager binding with access to an annotation instance of the
 * generic type M.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;

namespace Dagger.Releasablereferences
{
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("dagger/releasablereferences/TypedReleasableReferenceManager", "", "Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker")]
	[JavaTypeParameters(new string[] { "M extends java.lang.annotation.Annotation" })]
	public interface ITypedReleasableReferenceManager : IReleasableReferenceManager
	{
		// M is erased here, so the annotation comes back as a Java.Lang.Object and callers must
		// cast it.
		[global::Android.Runtime.Register("metadata", "()Ljava/lang/annotation/Annotation;", "GetMetadataHandler:Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Object Metadata();
	}
}
