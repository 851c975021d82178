/*
 * Binds Dagger's @ClassKey annotation, whose single value is the Java class used as a map key in
 * multibindings.
 */
using Android.Runtime;
using Java.Lang;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register("dagger/multibindings/ClassKey", "", "Dagger.Multibindings.IClassKeyInvoker")]
	public interface IClassKey : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Multibindings.IClassKeyInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class Value();
	}
}
