// Stand-in for Android.Widget.AdapterView (Android platform): realises its rows by calling the adapter's GetView
// (on the main queue after the adapter or its data changes, at once when the host asks; a ListView lays them out one under
// another); PerformItemClick raises ItemClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		public const long InvalidRowId = long.MinValue;

		IAdapter adapter;
		Observer observer;
		bool dirty;
		IOnItemClickListener itemClickListener;
		IOnItemLongClickListener itemLongClickListener;
		IOnItemSelectedListener itemSelectedListener;
		int selected = InvalidPosition;
		View emptyView;

		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The adapter, whatever its interface type.</summary>
		public IAdapter RawAdapter {
			get => adapter;
			set {
				if (adapter != null && observer != null)
					adapter.UnregisterDataSetObserver (observer);
				adapter = value;
				rowTypes.Clear (); // as Android's recycler is cleared, a new adapter is given none of the old one's rows to reuse
				if (adapter != null)
					adapter.RegisterDataSetObserver (observer ??= new Observer (this));
				OnAdapterChanged ();
				MarkDirty ();
			}
		}

		internal IAdapter Adapter => adapter;

		internal virtual void OnAdapterChanged () { }

		sealed class Observer : DataSetObserver
		{
			readonly AdapterView view;
			public Observer (AdapterView view) { this.view = view; }
			public override void OnChanged () => view.MarkDirty ();
			public override void OnInvalidated () => view.MarkDirty ();
		}

		internal void MarkDirty ()
		{
			if (dirty)
				return;
			dirty = true;
			AndroidStandIn.MainThread.Post (Realise, 0, this);
		}

		/// <summary>Builds the rows now (as a layout pass does).</summary>
		public void Realise ()
		{
			if (!dirty)
				return;
			dirty = false;
			var old = new List<View> ();
			for (int i = 0; i < base.ChildCount; i++)
				old.Add (base.GetChildAt (i));
			base.RemoveAllViews ();
			// Every adapter position gets a row here, not just the ones on screen as on Android,
			// so a large adapter builds every view at once.
			int count = adapter?.Count ?? 0;
			for (int i = 0; i < count; i++) {
				// Android's recycler pools scrapped rows by type. Here the only view offered for
				// reuse is the old row at the same index, and only when it is detached and had the
				// same type. A negative type is never reused.
				var convert = i < old.Count && adapter.GetItemViewType (i) >= 0 && old [i].Parent == null && RowType (old [i]) == adapter.GetItemViewType (i) ? old [i] : null;
				var row = adapter.GetView (i, convert, this);
				if (row == null)
					continue;
				if (row.Parent is ViewGroup p && p != this)
					p.RemoveView (row);
				if (row.Parent == null)
					base.AddView (row, -1, row.LayoutParameters ?? GenerateDefaultLayoutParams ());
				rowTypes [row] = adapter.GetItemViewType (i);
			}
			// a list lays its rows out one under another, as wide as itself (no measuring: a row without a fixed height takes 48dp)
			if (this is ListView)
				for (int i = 0, top = 0; i < base.ChildCount; i++) {
					var row = base.GetChildAt (i);
					int height = row.LayoutParameters?.Height > 0 ? row.LayoutParameters.Height : (int) (48 * AndroidStandIn.ResourceTable.Density);
					row.Layout (0, top, Width > 0 ? Width : AndroidStandIn.ResourceTable.WidthPixels, top + height);
					top += height;
				}
			if (emptyView != null)
				emptyView.Visibility = count == 0 ? ViewStates.Visible : ViewStates.Gone;
		}

		readonly Dictionary<View, int> rowTypes = new Dictionary<View, int> ();
		int RowType (View v) => rowTypes.TryGetValue (v, out var t) ? t : -1;

		/// <summary>The realised row view for an adapter position.</summary>
		public View RealisedRow (int position)
		{
			Realise ();
			// The child index equals the adapter position here because every row is realised; on
			// Android children hold only the rows on screen.
			return base.GetChildAt (position);
		}

		public override int ChildCount { get { Realise (); return base.ChildCount; } }
		public override View GetChildAt (int index) { Realise (); return base.GetChildAt (index); }
		protected internal override View FindViewTraversal (int id) { Realise (); return base.FindViewTraversal (id); }

		public override void AddView (View child) => throw new Java.Lang.UnsupportedOperationException ("addView(View) is not supported in AdapterView");
		public override void AddView (View child, int index, ViewGroup.LayoutParams @params) => throw new Java.Lang.UnsupportedOperationException ("addView(View, int, LayoutParams) is not supported in AdapterView");
		public override void RemoveView (View view) => throw new Java.Lang.UnsupportedOperationException ("removeView(View) is not supported in AdapterView");
		public override void RemoveAllViews () => throw new Java.Lang.UnsupportedOperationException ("removeAllViews() is not supported in AdapterView");

		public int Count => adapter?.Count ?? 0;
		public Java.Lang.Object GetItemAtPosition (int position) => adapter == null || position < 0 || position >= adapter.Count ? null : adapter.GetItem (position);
		public long GetItemIdAtPosition (int position) => adapter == null || position < 0 || position >= adapter.Count ? InvalidRowId : adapter.GetItemId (position);
		public int GetPositionForView (View view)
		{
			Realise ();
			for (var v = view; v != null; v = v.Parent as View)
				if (v.Parent == this)
					return base.IndexOfChild (v);
			return InvalidPosition;
		}
		/// <summary>
		/// Fixed at 0 and Count - 1 here because every row is realised; Android reports only the
		/// rows on screen.
		/// </summary>
		public virtual int FirstVisiblePosition => 0;
		public virtual int LastVisiblePosition => Count - 1;
		public View EmptyView { get => emptyView; set { emptyView = value; MarkDirty (); } }

		// selection (spinner-style)
		public virtual int SelectedItemPosition => selected;
		public virtual Java.Lang.Object SelectedItem => GetItemAtPosition (selected);
		public virtual long SelectedItemId => GetItemIdAtPosition (selected);
		public virtual View SelectedView => selected < 0 ? null : RealisedRow (selected);
		public virtual void SetSelection (int position)
		{
			if (position == selected)
				return;
			selected = position;
			// A position out of range is stored but nobody is told; Android calls
			// onNothingSelected when the selection becomes invalid, and this stub never raises
			// NothingSelected.
			if (position >= 0 && position < Count) {
				var row = RealisedRow (position);
				itemSelectedListener?.OnItemSelected (this, row, position, GetItemIdAtPosition (position));
				ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, row, position, GetItemIdAtPosition (position)));
			}
		}

		// clicks
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;
		public IOnItemClickListener OnItemClickListener { get => itemClickListener; set => itemClickListener = value; }
		public IOnItemLongClickListener OnItemLongClickListener { get => itemLongClickListener; set => itemLongClickListener = value; }
		public IOnItemSelectedListener OnItemSelectedListener { get => itemSelectedListener; set => itemSelectedListener = value; }

		public virtual bool PerformItemClick (View view, int position, long id)
		{
			// Android's performItemClick calls the listener even for a disabled position; this
			// stub returns false without calling anyone.
			if (adapter is IListAdapter la && position >= 0 && position < la.Count && !la.IsEnabled (position))
				return false;
			bool handled = false;
			if (itemClickListener != null) {
				itemClickListener.OnItemClick (this, view, position, id);
				handled = true;
			}
			if (ItemClick != null) {
				ItemClick (this, new ItemClickEventArgs (this, view, position, id));
				handled = true;
			}
			return handled;
		}

		public virtual bool PerformItemLongClick (View view, int position, long id)
		{
			bool handled = false;
			if (itemLongClickListener != null)
				handled = itemLongClickListener.OnItemLongClick (this, view, position, id);
			if (ItemLongClick != null) {
				var e = new ItemLongClickEventArgs (true, this, view, position, id);
				ItemLongClick (this, e);
				handled |= e.Handled;
			}
			return handled;
		}

		[Register ("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
		public partial interface IOnItemClickListener : IJavaObject
		{
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}

		[Register ("android/widget/AdapterView$OnItemLongClickListener", "", "Android.Widget.AdapterView/IOnItemLongClickListenerInvoker")]
		public partial interface IOnItemLongClickListener : IJavaObject
		{
			bool OnItemLongClick (AdapterView parent, View view, int position, long id);
		}

		[Register ("android/widget/AdapterView$OnItemSelectedListener", "", "Android.Widget.AdapterView/IOnItemSelectedListenerInvoker")]
		public partial interface IOnItemSelectedListener : IJavaObject
		{
			void OnItemSelected (AdapterView parent, View view, int position, long id);
			void OnNothingSelected (AdapterView parent);
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
			public bool Handled { get; set; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs (AdapterView parent) { Parent = parent; }
			public AdapterView Parent { get; }
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public new virtual T Adapter { get => (T) RawAdapter; set => RawAdapter = value; }
	}
}
