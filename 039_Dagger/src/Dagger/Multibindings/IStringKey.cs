/*
 * Binds Dagger's @StringKey multibinding map-key annotation so managed code can read its key.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register("dagger/multibindings/StringKey", "", "Dagger.Multibindings.IStringKeyInvoker")]
	public interface IStringKey : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The Java String described by ()Ljava/lang/String; is marshalled to a managed string.
		/// </summary>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Dagger.Multibindings.IStringKeyInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		string Value();
	}
}
