/*
 * Binds Dagger's @ForReleasableReferences annotation, whose single value is a Java class, for use
 * from managed code.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Dagger.Releasablereferences
{
	/// <summary>
	/// Any managed reference to this type raises a compiler warning that carries this message.
	/// </summary>
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("dagger/releasablereferences/ForReleasableReferences", "", "Dagger.Releasablereferences.IForReleasableReferencesInvoker")]
	public interface IForReleasableReferences : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Releasablereferences.IForReleasableReferencesInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class Value();
	}
}
