// Stand-in for Android.Provider.PhoneDataKind (Android platform).
namespace Android.Provider
{
	public enum PhoneDataKind
	{
		Custom = 0,
		Home = 1,
		Mobile = 2,
		Work = 3,
		Other = 7,
	}
}
