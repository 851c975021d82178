/*
 * Binds Dagger's Java @Module annotation so managed code can read the module classes a module
 * includes and the subcomponent classes it declares.
 */
using Android.Runtime;
using Java.Lang;

namespace Dagger
{
	/// <summary>
	/// The third Register argument names the invoker type that wraps Java objects implementing this
	/// annotation.
	/// </summary>
	[global::Android.Runtime.Register("dagger/Module", "", "Dagger.IModuleInvoker")]
	public interface IModule : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Dagger.IModuleInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class[] Includes();

		[global::Android.Runtime.Register("subcomponents", "()[Ljava/lang/Class;", "GetSubcomponentsHandler:Dagger.IModuleInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class[] Subcomponents();
	}
}
