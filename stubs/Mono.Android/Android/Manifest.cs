// Stand-in for Android.Manifest (Android platform): the permission names the app asks for.
namespace Android
{
	public sealed partial class Manifest
	{
		public sealed partial class Permission
		{
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string WriteContacts = "android.permission.WRITE_CONTACTS";
			public const string Internet = "android.permission.INTERNET";
			public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
		}
	}
}
