// Stand-in for Android.Widget.ProgressBar (Android platform): keeps progress and max.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : Android.Views.View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		int progress;
		/// <summary>
		/// Clamps to 0..Max, ignoring Min; Android clamps to Min..Max.
		/// </summary>
		public virtual int Progress { get => progress; set { var v = Math.Max (0, Math.Min (Max, value)); if (v != progress) { progress = v; OnProgressSet (v); } } }
		internal virtual void OnProgressSet (int value) { }
		/// <summary>
		/// Lowering Max here leaves Progress above it; Android lowers Progress too.
		/// </summary>
		public virtual int Max { get; set; } = 100;
		public virtual int Min { get; set; }
		public virtual bool Indeterminate { get; set; }
		public virtual Drawable IndeterminateDrawable { get; set; } = new GradientDrawable ();
		public virtual Drawable ProgressDrawable { get; set; } = new GradientDrawable ();
		public Android.Content.Res.ColorStateList ProgressTintList { get; set; }
		public Android.Content.Res.ColorStateList IndeterminateTintList { get; set; }
	}
}
