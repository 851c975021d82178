// Stand-in for Android.OS.IParcelableCreator (Android platform): the CREATOR field type of parcelable classes.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
