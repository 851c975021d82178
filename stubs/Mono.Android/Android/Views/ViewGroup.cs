// Stand-in for Android.Views.ViewGroup (Android platform): a view holding an ordered list of child views.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal IList<View> Children => children;

		public virtual int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public virtual int IndexOfChild (View child) => children.IndexOf (child);

		public virtual void AddView (View child) => AddView (child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams ());
		public virtual void AddView (View child, int index) => AddView (child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams ());
		public virtual void AddView (View child, int width, int height) => AddView (child, -1, new LayoutParams (width, height));
		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);
		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (@params != null)
				child.LayoutParameters = @params;
			// Any index above the child count appends here, where Android throws
			// IndexOutOfBoundsException; a negative index appends in both.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Parent = this;
			if (IsAttachedToWindow)
				child.SetAttached (true);
			OnViewAdded (child);
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		public virtual void OnViewAdded (View child) { }
		public virtual void OnViewRemoved (View child) { }

		public virtual void RemoveView (View view)
		{
			if (view != null && children.Remove (view))
				Detach (view);
		}

		public virtual void RemoveViewAt (int index)
		{
			var v = children [index];
			children.RemoveAt (index);
			Detach (v);
		}

		void Detach (View v)
		{
			v.Parent = null;
			v.SetAttached (false);
			OnViewRemoved (v);
		}

		public virtual void RemoveAllViews ()
		{
			var old = children.ToArray ();
			children.Clear ();
			foreach (var v in old)
				Detach (v);
		}

		public virtual void RemoveAllViewsInLayout () => RemoveAllViews ();
		public virtual void RemoveViewInLayout (View view) => RemoveView (view);

		public virtual void UpdateViewLayout (View view, LayoutParams @params) => view.LayoutParameters = @params;

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public virtual bool DescendantFocusability { get; set; }
		public virtual bool ClipChildren { get; set; } = true;
		public virtual bool ClipToPadding { get; set; } = true;
		/// <summary>
		/// Does nothing here; Android records the request and passes it on to the parent.
		/// </summary>
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }
		/// <summary>
		/// Always false here; Android asks the parent to show the menu.
		/// </summary>
		public virtual bool ShowContextMenuForChild (View originalView) => false;

		protected internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		protected internal override View FindViewWithTagTraversal (Java.Lang.Object tag)
		{
			var self = base.FindViewWithTagTraversal (tag);
			if (self != null)
				return self;
			foreach (var c in children) {
				var v = c.FindViewWithTagTraversal (tag);
				if (v != null)
					return v;
			}
			return null;
		}

		/// <summary>Reads the layout parameters the XML gives a child of this group.</summary>
		protected internal virtual LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
		{
			var lp = new MarginLayoutParams (attrs.Dimension ("layout_width", LayoutParams.WrapContent), attrs.Dimension ("layout_height", LayoutParams.WrapContent));
			lp.ReadMargins (attrs);
			return lp;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) { Width = source.Width; Height = source.Height; }
			/// <summary>
			/// The attributes are ignored, so Width and Height stay 0; Android reads layout_width
			/// and layout_height from them.
			/// </summary>
			public LayoutParams (Context c, IAttributeSet attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source)
			{
				if (source is MarginLayoutParams m)
					SetMargins (m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
			}
			public MarginLayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			/// <summary>
			/// Start and end simply alias left and right here; Android keeps them apart and
			/// resolves them by layout direction.
			/// </summary>
			public int MarginStart { get => LeftMargin; set => LeftMargin = value; }
			public int MarginEnd { get => RightMargin; set => RightMargin = value; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
			}

			internal void ReadMargins (AndroidStandIn.XmlAttributeSet attrs)
			{
				// Individual margins override layout_margin here; Android applies layout_margin to
				// all four sides whenever it is given.
				int all = attrs.Dimension ("layout_margin", 0);
				LeftMargin = attrs.Dimension ("layout_marginLeft", attrs.Dimension ("layout_marginStart", all));
				RightMargin = attrs.Dimension ("layout_marginRight", attrs.Dimension ("layout_marginEnd", all));
				TopMargin = attrs.Dimension ("layout_marginTop", all);
				BottomMargin = attrs.Dimension ("layout_marginBottom", all);
			}
		}
	}
}
