// Stand-in for the SDK dependency peldavel.android.pdfwriter.EnclosedContent (no part holds it): the base class
// of the bound Dictionary and Stream; a plain shell.
using System;
using Android.Runtime;

namespace Peldavel.Android.Pdfwriter
{
	[global::Android.Runtime.Register ("peldavel/android/pdfwriter/EnclosedContent", DoNotGenerateAcw = true)]
	public partial class EnclosedContent : Java.Lang.Object
	{
		protected EnclosedContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
