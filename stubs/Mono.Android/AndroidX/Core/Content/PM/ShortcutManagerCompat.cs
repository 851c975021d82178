// Stand-in for AndroidX.Core.Content.PM.ShortcutManagerCompat (AndroidX): no launcher shortcuts on the stand-in device.
using Android.Runtime;

namespace AndroidX.Core.Content.PM
{
	[Register ("androidx/core/content/pm/ShortcutManagerCompat", DoNotGenerateAcw = true)]
	public partial class ShortcutManagerCompat : Java.Lang.Object
	{
		ShortcutManagerCompat () { }
		public static bool IsRequestPinShortcutSupported (Android.Content.Context context) => false;
	}
}
