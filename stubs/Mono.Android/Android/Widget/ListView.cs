// Stand-in for Android.Widget.ListView (Android platform): a vertical list; header and footer views are kept.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AbsListView
	{
		readonly List<View> headers = new List<View> ();
		readonly List<View> footers = new List<View> ();

		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IListAdapter Adapter { get => base.Adapter; set => base.Adapter = value; }
		public virtual Drawable Divider { get; set; }
		public virtual int DividerHeight { get; set; } = 1;
		public virtual bool ItemsCanFocus { get; set; }
		public int HeaderViewsCount => headers.Count;
		public int FooterViewsCount => footers.Count;
		public void AddHeaderView (View v) => headers.Add (v);
		public void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable) => headers.Add (v);
		public bool RemoveHeaderView (View v) => headers.Remove (v);
		public void AddFooterView (View v) => footers.Add (v);
		public void AddFooterView (View v, Java.Lang.Object data, bool isSelectable) => footers.Add (v);
		public bool RemoveFooterView (View v) => footers.Remove (v);
		/// <summary>
		/// The y offset is ignored; Android places the item that many pixels from the top.
		/// </summary>
		public void SetSelectionFromTop (int position, int y) => SetSelection (position);
		public override void SetSelection (int position) => base.SetSelection (position);
		/// <summary>
		/// This does nothing here; Android scrolls smoothly until the item sits offset pixels from
		/// the top.
		/// </summary>
		public void SmoothScrollToPositionFromTop (int position, int offset) { }
	}
}
