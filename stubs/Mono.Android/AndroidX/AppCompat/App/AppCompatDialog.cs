// Stand-in for AndroidX.AppCompat.App.AppCompatDialog (AndroidX): a plain dialog.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public partial class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
		public AppCompatDialog (Context context, int theme) : base (context, theme) { }
		protected AppCompatDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
