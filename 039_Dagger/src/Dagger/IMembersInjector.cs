/*
 * Binds Dagger's Java MembersInjector interface so managed code can have a Java injector fill an
 * existing object's injectable members.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Dagger
{
	[global::Android.Runtime.Register("dagger/MembersInjector", "", "Dagger.IMembersInjectorInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IMembersInjector : IJavaObject
	{
		// The generic T is erased to Java.Lang.Object, as the JNI signature (Ljava/lang/Object;)V
		// shows.
		[global::Android.Runtime.Register("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler:Dagger.IMembersInjectorInvoker, Lorvovo.Xamarin.SDK.Dependencies")]
		void InjectMembers(global::Java.Lang.Object instance);
	}
}
