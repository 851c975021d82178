// Stand-in for Android.Content.BroadcastReceiver (Android platform): a receiver class (no broadcasts are sent to it).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}
}
