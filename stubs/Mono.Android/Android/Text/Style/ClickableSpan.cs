// Stand-in for Android.Text.Style.ClickableSpan (Android platform): a tappable range (AndroidStandIn.Device.TapSpan).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Text.Style
{
	[Register ("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
	public abstract partial class ClickableSpan : CharacterStyle
	{
		protected ClickableSpan () { }
		protected ClickableSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnClick (View widget);
		/// <summary>
		/// Unlike Android, LinkColor is not applied; only underlining is.
		/// </summary>
		public override void UpdateDrawState (TextPaint ds) => ds.UnderlineText = true;
	}
}
