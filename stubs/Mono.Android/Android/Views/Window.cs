// Stand-in for Android.Views.Window (Android platform): holds the decor view (with the android:id/content frame),
// flags, soft-input mode and status-bar colour of an activity or dialog.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		readonly FrameLayout decor;
		readonly FrameLayout content;
		WindowManagerLayoutParams attributes = new WindowManagerLayoutParams ();

		internal Window (Context context)
		{
			Context = context;
			decor = new FrameLayout (context);
			content = new FrameLayout (context) { Id = Android.Resource.Id.Content };
			decor.AddView (content, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			decor.SetAttached (true);
		}

		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public IWindowManager WindowManager => (IWindowManager) AndroidStandIn.Services.Get (Context, Context.WindowService);
		public View DecorView => decor;
		internal FrameLayout ContentFrame => content;
		public View CurrentFocus => decor.FindFocus ();
		public T FindViewById<T> (int id) where T : View => (T) decor.FindViewById (id);
		public View FindViewById (int id) => decor.FindViewById (id);

		public virtual Color StatusBarColor { get; set; }
		public virtual void SetStatusBarColor (Color color) => StatusBarColor = color;
		public virtual Color NavigationBarColor { get; set; }
		public virtual void SetNavigationBarColor (Color color) => NavigationBarColor = color;
		public WindowManagerLayoutParams Attributes { get => attributes; set => attributes = value; }
		public WindowManagerFlags Flags => attributes.Flags;
		public void AddFlags (WindowManagerFlags flags) => attributes.Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => attributes.Flags &= ~flags;
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => attributes.Flags = (attributes.Flags & ~mask) | (flags & mask);
		public SoftInput SoftInputMode { get; private set; }
		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
		public void SetLayout (int width, int height) { attributes.Width = width; attributes.Height = height; }
		public void SetGravity (GravityFlags gravity) => attributes.Gravity = gravity;
		public void SetBackgroundDrawable (Drawable drawable) => decor.Background = drawable;
		public void SetBackgroundDrawableResource (int resId) => decor.SetBackgroundResource (resId);
		/// <summary>
		/// Always true with no effect; Android reports whether the feature is supported.
		/// </summary>
		public bool RequestFeature (WindowFeatures featureId) => true;
		/// <summary>
		/// The animation style is ignored.
		/// </summary>
		public void SetWindowAnimations (int resId) { }
		public void SetDimAmount (float amount) => attributes.DimAmount = amount;
		public virtual void SetContentView (int layoutResID)
		{
			content.RemoveAllViews ();
			LayoutInflater.From (Context).Inflate (layoutResID, content, true);
		}
		public virtual void SetContentView (View view)
		{
			content.RemoveAllViews ();
			// The view keeps its own params, or fills the width and wraps the height; Android
			// gives it match-parent on both sides.
			content.AddView (view, view.LayoutParameters ?? new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
		}
	}
}
