// Stand-in for Android.Runtime.AnnotationAttribute (Xamarin.Android): names the Java annotation a bound
// attribute class stands for.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class AnnotationAttribute : Attribute
	{
		public string JavaName { get; }

		public AnnotationAttribute (string javaName) { JavaName = javaName; }
	}
}
