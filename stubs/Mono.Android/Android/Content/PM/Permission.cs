// Stand-in for Android.Content.PM.Permission (Android platform): a permission check's answer.
namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
