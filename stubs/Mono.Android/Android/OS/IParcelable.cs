// Stand-in for Android.OS.IParcelable (Android platform): an object an intent or bundle can carry.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, ParcelableWriteFlags flags);
	}
}
