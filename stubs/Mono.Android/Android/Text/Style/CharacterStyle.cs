// Stand-in for Android.Text.Style.CharacterStyle (Android platform): a span that changes how text is drawn.
using System;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract partial class CharacterStyle : Java.Lang.Object
	{
		protected CharacterStyle () { }
		protected CharacterStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void UpdateDrawState (TextPaint tp);
	}
}
