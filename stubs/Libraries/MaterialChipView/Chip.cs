// Stand-in for MaterialChipView.Chip (MaterialChipView binding): a rounded tag view, a RelativeLayout holding its text view.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace MaterialChipView
{
	[Register ("com/robertlevonyan/views/chip/Chip", DoNotGenerateAcw = true)]
	public partial class Chip : RelativeLayout
	{
		public Chip (Context context) : this (context, null) { }
		public Chip (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var text = new TextView (context);
			AddView (text, new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
		}
		protected Chip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// These style values are only stored and never drawn, whereas the library restyles the
		/// chip when one is set.
		/// </summary>
		public Color BackgroundColor { get; set; }
		public Color SelectedBackgroundColor { get; set; }
		public int CornerRadius { get; set; }
		public int StrokeSize { get; set; }
		public Color StrokeColor { get; set; }
		public bool Selectable { get; set; }
		public string ChipText { get => ((TextView) GetChildAt (0)).Text; set => ((TextView) GetChildAt (0)).Text = value; }
	}
}
