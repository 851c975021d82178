// Stand-in for Android.Flexbox.FlexboxLayout (FlexboxLayout binding): a wrapping row layout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Flexbox
{
	[Register ("com/google/android/flexbox/FlexboxLayout", DoNotGenerateAcw = true)]
	public partial class FlexboxLayout : ViewGroup
	{
		public FlexboxLayout (Context context) : base (context) { }
		public FlexboxLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected FlexboxLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int FlexWrap { get; set; }
		public int FlexDirection { get; set; }

		/// <summary>
		/// Only layout_width and layout_height are read from the XML here, so flex attributes such
		/// as layout_flexGrow, and any margins, are dropped, unlike the library.
		/// </summary>
		protected override ViewGroup.LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
			=> new LayoutParams (attrs.Dimension ("layout_width", ViewGroup.LayoutParams.WrapContent), attrs.Dimension ("layout_height", ViewGroup.LayoutParams.WrapContent));

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

		[Register ("com/google/android/flexbox/FlexboxLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public int MaxWidth { get; set; } = int.MaxValue;
			public int MaxHeight { get; set; } = int.MaxValue;
			public float FlexGrow { get; set; }
			public float FlexShrink { get; set; } = 1f;
		}
	}
}
