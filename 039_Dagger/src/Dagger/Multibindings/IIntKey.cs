/*
 * Binds Dagger's @IntKey multibinding map-key annotation so managed code can read its key.
 */
using Android.Runtime;
using Java.Lang;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register("dagger/multibindings/IntKey", "", "Dagger.Multibindings.IIntKeyInvoker")]
	public interface IIntKey : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()I", "GetValueHandler:Dagger.Multibindings.IIntKeyInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		int Value();
	}
}
