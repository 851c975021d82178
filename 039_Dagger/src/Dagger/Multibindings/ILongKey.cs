/*
 * Binds Dagger's @LongKey multibinding map-key annotation so managed code can read its key.
 */
using Android.Runtime;
using Java.Lang;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register("dagger/multibindings/LongKey", "", "Dagger.Multibindings.ILongKeyInvoker")]
	public interface ILongKey : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The descriptor ()J is a Java long, returned as a 64-bit C# long.
		/// </summary>
		[global::Android.Runtime.Register("value", "()J", "GetValueHandler:Dagger.Multibindings.ILongKeyInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		long Value();
	}
}
