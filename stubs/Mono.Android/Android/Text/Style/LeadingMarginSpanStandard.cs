// Stand-in for Android.Text.Style.LeadingMarginSpanStandard (android.text.style.LeadingMarginSpan.Standard, Android platform).
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/LeadingMarginSpan$Standard", DoNotGenerateAcw = true)]
	public partial class LeadingMarginSpanStandard : Java.Lang.Object
	{
		public LeadingMarginSpanStandard (int every) : this (every, every) { }
		/// <summary>
		/// Unlike Android, only stores margins; implements no LeadingMarginSpan.
		/// </summary>
		public LeadingMarginSpanStandard (int first, int rest) { First = first; Rest = rest; }
		public int First { get; }
		public int Rest { get; }
	}
}
