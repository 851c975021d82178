// Stand-in for Android.Runtime.Extensions (Xamarin.Android): JavaCast is a plain cast.
namespace Android.Runtime
{
	public static partial class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject => (TResult) instance;
	}
}
