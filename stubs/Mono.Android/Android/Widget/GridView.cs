// Stand-in for Android.Widget.GridView (Android platform): a grid of realised rows (cells).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/GridView", DoNotGenerateAcw = true)]
	public partial class GridView : AbsListView
	{
		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GridView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IListAdapter Adapter { get => base.Adapter; set => base.Adapter = value; }
		public virtual int NumColumns { get; set; } = 1;
		public virtual void SetNumColumns (int numColumns) => NumColumns = numColumns;
		public virtual int HorizontalSpacing { get; set; }
		public virtual int VerticalSpacing { get; set; }
		public virtual void SetHorizontalSpacing (int s) => HorizontalSpacing = s;
		public virtual void SetVerticalSpacing (int s) => VerticalSpacing = s;
		public virtual int ColumnWidth { get; set; }
		public virtual void SetColumnWidth (int columnWidth) => ColumnWidth = columnWidth;
		/// <summary>
		/// Zero value here. Android's GridView stretches column width by default.
		/// </summary>
		public virtual StretchMode StretchMode { get; set; }
	}
}
