// Stand-in for Android.Runtime.ResourceIdManager (Xamarin.Android): the app's ids are final here; nothing to update.
namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
