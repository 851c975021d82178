// Stand-in for the bug-reporting library's com.dravavex.library.analytics.model.Api (012_Library lacks it):
// holds the nested Api$Parameter peer that AnalyticsWrapper passes; a plain shell.
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Analytics.Model
{
	[Register ("com/dravavex/library/analytics/model/Api", DoNotGenerateAcw = true)]
	public partial class Api : Java.Lang.Object
	{
		protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/dravavex/library/analytics/model/Api$Parameter", DoNotGenerateAcw = true)]
		public partial class Parameter : Java.Lang.Object
		{
			protected Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
