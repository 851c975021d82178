// Stands in for the missing SDK type com.android.mms.exif.ExifTag (no part holds it): the tag peer that
// ExifInterface and ExifParser pass and return; a plain shell. It lives in this part, not in stubs/ScanningSdk,
// because a namespace Com.Android there would shadow `Android` inside every Com.* namespace of every part.
using System;
using Android.Runtime;

namespace Com.Android.Mms.Exif
{
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifTag", DoNotGenerateAcw = true)]
	public partial class ExifTag : global::Java.Lang.Object
	{
		protected ExifTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
