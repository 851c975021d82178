/*
 * Binds Dagger's Java @Subcomponent annotation so managed code can read the module classes it
 * lists, returned as a Java Class array.
 */
using Android.Runtime;
using Java.Lang;

namespace Dagger
{
	[global::Android.Runtime.Register("dagger/Subcomponent", "", "Dagger.ISubcomponentInvoker")]
	public interface ISubcomponent : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Dagger.ISubcomponentInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class[] Modules();
	}
}
