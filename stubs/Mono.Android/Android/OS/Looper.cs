// Stand-in for Android.OS.Looper (Android platform): the one main looper (AndroidStandIn.MainThread).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		Looper () { }
		public static Looper MainLooper { get; } = new Looper ();
		public static Looper MyLooper () => AndroidStandIn.MainThread.IsMainThread ? MainLooper : null;
		public static void Prepare () { }
		/// <summary>
		/// Null here, unlike Android, which gives the looper's thread.
		/// </summary>
		public Java.Lang.Thread Thread => null;
		public bool IsCurrentThread => AndroidStandIn.MainThread.IsMainThread;
	}
}
