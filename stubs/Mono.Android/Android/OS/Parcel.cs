// Stand-in for Android.OS.Parcel (Android platform): only passed through; nothing is marshalled.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		Parcel () { }
		public static Parcel Obtain () => new Parcel ();
		public void Recycle () { }
	}
}
