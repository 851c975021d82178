/*
 * Binds the javax.inject Provider interface so managed code can obtain instances from a Java
 * provider.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Javax.Inject
{
	[global::Android.Runtime.Register("javax/inject/Provider", "", "Javax.Inject.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IProvider : IJavaObject
	{
		// T is erased, so Get returns a Java.Lang.Object.
		[global::Android.Runtime.Register("get", "()Ljava/lang/Object;", "GetGetHandler:Javax.Inject.IProviderInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Object Get();
	}
}
