// Stand-in for Android.Content.Res.Configuration (Android platform): the fixed configuration of the stand-in.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		public Configuration () { }

		public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
		public Orientation Orientation { get; set; } = Orientation.Portrait;
		public float FontScale { get; set; } = 1f;
		public int ScreenWidthDp { get; set; } = (int) (AndroidStandIn.ResourceTable.WidthPixels / AndroidStandIn.ResourceTable.Density);
		public int ScreenHeightDp { get; set; } = (int) (AndroidStandIn.ResourceTable.HeightPixels / AndroidStandIn.ResourceTable.Density);
		public void SetLocale (Java.Util.Locale locale) => Locale = locale;
	}
}
