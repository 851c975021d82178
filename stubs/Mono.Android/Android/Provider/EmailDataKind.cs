// Stand-in for Android.Provider.EmailDataKind (Android platform).
namespace Android.Provider
{
	public enum EmailDataKind
	{
		Custom = 0,
		Home = 1,
		Work = 2,
		Other = 3,
		Mobile = 4,
	}
}
