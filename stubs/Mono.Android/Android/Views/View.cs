// Stand-in for Android.Views.View (Android platform): a headless view that keeps its state (id, tag, visibility,
// enabled, background, layout params, parent) and raises its C# events; PerformClick raises Click.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		Context context;
		ViewStates visibility = ViewStates.Visible;
		bool enabled = true;
		Java.Lang.Object tag;
		Dictionary<int, Java.Lang.Object> keyedTags;
		ViewGroup.LayoutParams layoutParameters;
		Drawable background;
		IOnClickListener clickListener;
		IOnTouchListener touchListener;
		IOnLongClickListener longClickListener;
		ViewTreeObserver viewTreeObserver;
		bool hasFocus;
		bool clickable;
		int measuredWidth, measuredHeight;

		public View (Context context) { this.context = context; }
		/// <summary>
		/// The attribute set is ignored here, unlike Android, which reads it in the constructor;
		/// layout XML reaches the view only through ApplyXmlAttributes.
		/// </summary>
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context => context;
		public Android.Content.Res.Resources Resources => (context ?? Android.App.Application.Context)?.Resources;

		public virtual int Id { get; set; } = NoId;
		public const int NoId = -1;

		public virtual ViewStates Visibility { get => visibility; set => visibility = value; }
		public virtual bool Enabled { get => enabled; set => enabled = value; }
		public virtual bool Clickable { get => clickable; set => clickable = value; }
		public virtual bool LongClickable { get; set; }
		public virtual bool Focusable { get; set; } = true;
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual bool Activated { get; set; }
		public virtual bool Pressed { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float Rotation { get; set; }
		public virtual float ScaleX { get; set; } = 1f;
		public virtual float ScaleY { get; set; } = 1f;
		public virtual float Elevation { get; set; }
		public virtual float Z { get; set; }
		public void SetZ (float z) => Z = z;
		public virtual ViewOutlineProvider OutlineProvider { get; set; }
		public virtual bool ClipToOutline { get; set; }
		public virtual Drawable Foreground { get; set; }
		public virtual Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
		public virtual string ContentDescription { get; set; }
		public virtual Android.Views.Animations.Animation Animation { get; set; }
		public virtual bool NestedScrollingEnabled { get; set; }
		public virtual bool SoundEffectsEnabled { get; set; } = true;
		public virtual TextAlignment TextAlignment { get; set; }
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		public virtual int ScrollX { get; set; }
		public virtual int ScrollY { get; set; }
		public virtual int MinimumHeight { get; set; }
		public virtual int MinimumWidth { get; set; }

		public virtual Java.Lang.Object Tag { get => tag; set => tag = value; }
		public virtual Java.Lang.Object GetTag (int key) => keyedTags != null && keyedTags.TryGetValue (key, out var v) ? v : null;
		public virtual void SetTag (int key, Java.Lang.Object tag) => (keyedTags ??= new Dictionary<int, Java.Lang.Object> ()) [key] = tag;

		public virtual ViewGroup.LayoutParams LayoutParameters { get => layoutParameters; set => layoutParameters = value; }

		public virtual Drawable Background { get => background; set => background = value; }
		public void SetBackgroundDrawable (Drawable d) => Background = d;
		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetBackgroundResource (int resid) => Background = resid == 0 ? null : Resources.GetDrawable (resid, null);

		public IViewParent Parent { get; internal set; }

		public View RootView {
			get {
				View v = this;
				while (v.Parent is View p)
					v = p;
				return v;
			}
		}

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
		}

		// geometry: there is no layout pass; sizes come from fixed layout params or SetMeasuredDimension
		public int Left { get; set; }
		public int Top { get; set; }
		/// <summary>
		/// Setting Right or Bottom does nothing here; both follow Left or Top plus the size, while
		/// Android stores each edge.
		/// </summary>
		public int Right { get => Left + Width; set { } }
		public int Bottom { get => Top + Height; set { } }
		/// <summary>
		/// Without a measured size, a fixed layout-params width is used, and MatchParent or
		/// WrapContent (negative) clamp to 0; Android reports 0 until laid out.
		/// </summary>
		public int Width => measuredWidth > 0 ? measuredWidth : Math.Max (0, layoutParameters?.Width ?? 0);
		public int Height => measuredHeight > 0 ? measuredHeight : Math.Max (0, layoutParameters?.Height ?? 0);
		public int MeasuredWidth => Width;
		public int MeasuredHeight => Height;
		public const int MeasuredSizeMask = 0x00ffffff;
		public float GetX () => Left + TranslationX;
		public float GetY () => Top + TranslationY;
		public virtual float X { get => Left + TranslationX; set => TranslationX = value - Left; }
		public virtual float Y { get => Top + TranslationY; set => TranslationY = value - Top; }
		/// <summary>
		/// The mask drops Android's measured-state bits, and MeasuredWidth here is the same value
		/// as Width, not a separate measure as in Android.
		/// </summary>
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth & MeasuredSizeMask;
			this.measuredHeight = measuredHeight & MeasuredSizeMask;
		}
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Takes the spec sizes as given, ignoring mode and minimum size, unlike Android's
			// default, which weighs both.
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}
		/// <summary>
		/// Only stores the bounds here; OnLayout and OnSizeChanged are not called as they are in
		/// Android.
		/// </summary>
		public void Layout (int l, int t, int r, int b) { Left = l; Top = t; measuredWidth = r - l; measuredHeight = b - t; }
		/// <summary>
		/// Uses only this view's own position; Android adds the offsets of every parent.
		/// </summary>
		public virtual void GetLocationOnScreen (int [] location) { location [0] = (int) GetX (); location [1] = (int) GetY (); }
		public virtual void GetLocationInWindow (int [] location) => GetLocationOnScreen (location);
		public virtual void GetHitRect (Rect outRect) => outRect.Set (Left, Top, Right, Bottom);
		/// <summary>
		/// Returns the unclipped own bounds; Android clips them to the parents and returns false
		/// when nothing shows.
		/// </summary>
		public virtual bool GetGlobalVisibleRect (Rect r) { r.Set (Left, Top, Right, Bottom); return Visibility == ViewStates.Visible; }
		public virtual void GetWindowVisibleDisplayFrame (Rect outRect) => outRect.Set (0, 0, AndroidStandIn.ResourceTable.WidthPixels, AndroidStandIn.ResourceTable.HeightPixels);
		/// <summary>
		/// Layout, redraw and forced-layout requests do nothing here; Android schedules a pass.
		/// </summary>
		public virtual void RequestLayout () { }
		public virtual void Invalidate () { }
		public virtual void ForceLayout () { }
		/// <summary>
		/// Only OnDraw runs here; Android also draws the background, children and foreground.
		/// </summary>
		public virtual void Draw (Canvas canvas) => OnDraw (canvas);
		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void OnFinishInflate () { }
		internal void FinishInflate () => OnFinishInflate ();
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }

		/// <summary>
		/// A new binder on every read, so two reads never match, unlike Android, which returns null
		/// when the view is not attached.
		/// </summary>
		public Android.OS.IBinder WindowToken => new Android.OS.Binder ();
		public Android.OS.IBinder ApplicationWindowToken => WindowToken;
		public virtual bool IsShown {
			get {
				// Attachment is not checked here, so a detached visible view counts as shown;
				// Android returns false.
				for (View v = this; v != null; v = v.Parent as View)
					if (v.Visibility != ViewStates.Visible)
						return false;
				return true;
			}
		}
		public bool IsAttachedToWindow => attached;
		bool attached;
		internal void SetAttached (bool value)
		{
			if (attached == value)
				return;
			attached = value;
			if (value) {
				OnAttachedToWindow ();
				ViewAttachedToWindow?.Invoke (this, new ViewAttachedToWindowEventArgs (this));
			} else {
				OnDetachedFromWindow ();
				ViewDetachedFromWindow?.Invoke (this, new ViewDetachedFromWindowEventArgs (this));
			}
			if (this is ViewGroup g)
				foreach (var c in g.Children)
					c.SetAttached (value);
		}

		// focus
		public virtual bool HasFocus => hasFocus;
		public virtual bool IsFocused => hasFocus;
		/// <summary>
		/// Always true here, even for a view that is not focusable or not visible, where Android
		/// returns false.
		/// </summary>
		public virtual bool RequestFocus ()
		{
			if (!hasFocus) {
				var root = RootView;
				ClearFocusIn (root);
				hasFocus = true;
				FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			}
			return true;
		}
		public bool RequestFocusFromTouch () => RequestFocus ();
		static void ClearFocusIn (View v)
		{
			if (v.hasFocus)
				v.ClearFocus ();
			if (v is ViewGroup g)
				foreach (var c in g.Children)
					ClearFocusIn (c);
		}
		public virtual void ClearFocus ()
		{
			if (!hasFocus)
				return;
			hasFocus = false;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (false));
		}
		public virtual View FindFocus ()
		{
			if (hasFocus)
				return this;
			if (this is ViewGroup g)
				foreach (var c in g.Children) {
					var f = c.FindFocus ();
					if (f != null)
						return f;
				}
			return null;
		}

		// finding
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);
		public View FindViewById (int id) => id == NoId ? null : FindViewTraversal (id);
		protected internal virtual View FindViewTraversal (int id) => Id == id ? this : null;
		public View FindViewWithTag (Java.Lang.Object tag) => FindViewWithTagTraversal (tag);
		protected internal virtual View FindViewWithTagTraversal (Java.Lang.Object tag) => tag != null && tag.Equals (this.tag) ? this : null;

		// events
		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<FocusChangeEventArgs> FocusChange;
		public event EventHandler<KeyEventArgs> KeyPress;
		public event EventHandler<ViewAttachedToWindowEventArgs> ViewAttachedToWindow;
		public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;

		public virtual void SetOnClickListener (IOnClickListener l) { clickListener = l; clickable = true; }
		public virtual void SetOnTouchListener (IOnTouchListener l) => touchListener = l;
		public virtual void SetOnLongClickListener (IOnLongClickListener l) { longClickListener = l; LongClickable = true; }
		public virtual bool HasOnClickListeners => clickListener != null || Click != null;

		/// <summary>Does what a tap does: raises the click listener and the Click event. False if nothing handled it.</summary>
		public virtual bool PerformClick ()
		{
			if (clickListener == null && Click == null)
				return false;
			clickListener?.OnClick (this);
			Click?.Invoke (this, EventArgs.Empty);
			return true;
		}

		public virtual bool CallOnClick () => PerformClick ();

		public virtual bool PerformLongClick ()
		{
			bool handled = false;
			if (longClickListener != null)
				handled = longClickListener.OnLongClick (this);
			if (LongClick != null) {
				var e = new LongClickEventArgs (true);
				LongClick (this, e);
				handled = e.Handled;
			}
			return handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (touchListener != null && touchListener.OnTouch (this, e))
				return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Any Up on an enabled view clicks here, with no earlier Down and no Clickable check;
			// Android also consumes touches on a disabled clickable view.
			if (e.Action == MotionEventActions.Up && Enabled)
				return PerformClick ();
			return false;
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress != null) {
				var args = new KeyEventArgs (true, e.KeyCode, e);
				KeyPress (this, args);
				return args.Handled;
			}
			return false;
		}

		// main thread
		public bool Post (Action action) { AndroidStandIn.MainThread.Post (action, 0, this); return true; }
		public bool Post (Java.Lang.IRunnable action) { AndroidStandIn.MainThread.Post (action.Run, 0, this); return true; }
		public bool PostDelayed (Action action, long delayMillis) { AndroidStandIn.MainThread.Post (action, delayMillis, this); return true; }
		public bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) { AndroidStandIn.MainThread.Post (action.Run, delayMillis, this); return true; }
		/// <summary>
		/// The given runnable is ignored: every callback posted for this view is removed, unlike
		/// Android, which removes only that runnable.
		/// </summary>
		public bool RemoveCallbacks (Java.Lang.IRunnable action) { AndroidStandIn.MainThread.RemoveCallbacks (this); return true; }

		public ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver (this);

		// animation: completes at once
		public virtual void StartAnimation (Android.Views.Animations.Animation animation)
		{
			// The animation completes at once here instead of over its duration.
			Animation = animation;
			animation?.RunAtOnce ();
		}
		public virtual void ClearAnimation () => Animation = null;
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public virtual void PlaySoundEffect (SoundEffects soundConstant) { }
		public virtual void PerformHapticFeedback (FeedbackConstants feedbackConstant) { }
		/// <summary>
		/// Does nothing here; Android moves the view to the front of its parent.
		/// </summary>
		public virtual void BringToFront () { }

		public override string ToString () => GetType ().Name + (Id != NoId ? "{" + (AndroidStandIn.ResourceTable.Name (Id) ?? Id.ToString ()) + "}" : "");

		/// <summary>Applies what the layout XML says about this view; subclasses add their own attributes.</summary>
		protected internal virtual void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			var id = attrs.Get ("id");
			if (id != null)
				Id = AndroidStandIn.ResourceTable.ResolveReference (id);
			switch (attrs.Get ("visibility")) {
			case "gone": Visibility = ViewStates.Gone; break;
			case "invisible": Visibility = ViewStates.Invisible; break;
			case "visible": Visibility = ViewStates.Visible; break;
			}
			if (attrs.Get ("enabled") is string en)
				Enabled = en == "true";
			if (attrs.Get ("clickable") is string cl)
				Clickable = cl == "true";
			if (attrs.Get ("alpha") is string a)
				Alpha = float.Parse (a, System.Globalization.CultureInfo.InvariantCulture);
			if (attrs.Get ("tag") is string t)
				Tag = new Java.Lang.String (AndroidStandIn.ResourceTable.ResolveText (t));
			if (attrs.Get ("background") is string bg)
				Background = AndroidStandIn.XmlDrawables.FromAttribute (bg, Resources);
			if (attrs.Get ("contentDescription") is string cd)
				ContentDescription = AndroidStandIn.ResourceTable.ResolveText (cd);
			if (attrs.Get ("padding") is string p) {
				int px = (int) AndroidStandIn.ResourceTable.ParseDimension (p);
				SetPadding (px, px, px, px);
			}
		}

		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public partial interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}

		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial interface IOnFocusChangeListener : IJavaObject
		{
			void OnFocusChange (View v, bool hasFocus);
		}

		public partial interface IOnKeyListener : IJavaObject
		{
			bool OnKey (View v, Keycode keyCode, KeyEvent e);
		}

		public partial interface IOnAttachStateChangeListener : IJavaObject
		{
			void OnViewAttachedToWindow (View attachedView);
			void OnViewDetachedFromWindow (View detachedView);
		}

		public static partial class MeasureSpec
		{
			const int ModeShift = 30;
			const int ModeMask = 0x3 << ModeShift;
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}

		public partial class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public partial class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		public partial class KeyEventArgs : EventArgs
		{
			public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
			public bool Handled { get; set; }
			public Keycode KeyCode { get; }
			public KeyEvent Event { get; }
		}

		public partial class ViewAttachedToWindowEventArgs : EventArgs
		{
			public ViewAttachedToWindowEventArgs (View attachedView) { AttachedView = attachedView; }
			public View AttachedView { get; }
		}

		public partial class ViewDetachedFromWindowEventArgs : EventArgs
		{
			public ViewDetachedFromWindowEventArgs (View detachedView) { DetachedView = detachedView; }
			public View DetachedView { get; }
		}
	}
}
