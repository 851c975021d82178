// Stand-in for Android.Widget.FrameLayout (Android platform): a view group that stacks its children.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected internal override Android.Views.ViewGroup.LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
		{
			var lp = new LayoutParams (attrs.Dimension ("layout_width", Android.Views.ViewGroup.LayoutParams.WrapContent), attrs.Dimension ("layout_height", Android.Views.ViewGroup.LayoutParams.WrapContent));
			lp.ReadMargins (attrs);
			if (attrs.Get ("layout_gravity") is string g)
				lp.Gravity = AndroidStandIn.XmlEnums.Gravity (g);
			return lp;
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, Android.Views.GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public LayoutParams (Android.Views.ViewGroup.LayoutParams source) : base (source) { }
			public LayoutParams (Android.Views.ViewGroup.MarginLayoutParams source) : base (source) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Android.Views.GravityFlags Gravity { get; set; } = (Android.Views.GravityFlags) (-1);
		}
	}
}
