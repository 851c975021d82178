// Stand-in for Android.Graphics.Drawables.Drawable (Android platform): keeps bounds, alpha, state, colour filter
// and visibility; nothing is drawn on a screen.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		Rect bounds = new Rect ();
		int [] state = new int [0];

		protected Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Rect Bounds { get => bounds; set { bounds = value ?? new Rect (); OnBoundsChange (bounds); } }
		public void SetBounds (int left, int top, int right, int bottom) { bounds = new Rect (left, top, right, bottom); OnBoundsChange (bounds); }
		public Rect CopyBounds () => new Rect (bounds);
		protected virtual void OnBoundsChange (Rect bounds) { }
		public abstract void Draw (Canvas canvas);
		public abstract void SetAlpha (int alpha);
		public abstract void SetColorFilter (ColorFilter colorFilter);
		public abstract int Opacity { get; }
		public virtual int Alpha { get; set; } = 255;
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual int MinimumWidth => Math.Max (0, IntrinsicWidth);
		public virtual int MinimumHeight => Math.Max (0, IntrinsicHeight);
		public virtual bool IsStateful => false;
		/// <summary>
		/// Android skips OnStateChange and returns false when the new set equals the current one;
		/// this stub always stores the set and calls OnStateChange.
		/// </summary>
		public virtual bool SetState (int [] stateSet) { state = stateSet ?? new int [0]; return OnStateChange (state); }
		public virtual int [] GetState () => state;
		protected virtual bool OnStateChange (int [] state) => false;
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) => SetColorFilter (new PorterDuffColorFilter (color, mode));
		public virtual void SetColorFilter (int color, PorterDuff.Mode mode) => SetColorFilter (new Color (color), mode);
		public virtual void ClearColorFilter () => SetColorFilter (null);
		public virtual void SetTint (int tintColor) => Tint = new Color (tintColor);
		public Color? Tint { get; private set; }
		public virtual void SetTintList (Android.Content.Res.ColorStateList tint) { }
		public virtual void SetTintMode (PorterDuff.Mode tintMode) { }
		public virtual bool Visibility { get; private set; } = true;
		public virtual bool SetVisible (bool visible, bool restart) { var changed = Visibility != visible; Visibility = visible; return changed; }
		public virtual Drawable Mutate () => this;
		/// <summary>
		/// Android's base Drawable returns null here; this stub returns a state whose NewDrawable
		/// hands back this same instance, not a new drawable.
		/// </summary>
		public virtual ConstantState GetConstantState () => new ConstantState (this);
		public virtual Drawable Current => this;
		/// <summary>
		/// Does nothing; Android's InvalidateSelf calls Callback.InvalidateDrawable when a callback
		/// is set.
		/// </summary>
		public virtual void InvalidateSelf () { }
		public ICallback Callback { get; set; }
		public int Level { get; private set; }
		public bool SetLevel (int level) { Level = level; return OnLevelChange (level); }
		protected virtual bool OnLevelChange (int level) => false;

		[Register ("android/graphics/drawable/Drawable$ConstantState", DoNotGenerateAcw = true)]
		public partial class ConstantState : Java.Lang.Object
		{
			readonly Drawable drawable;
			internal ConstantState (Drawable drawable) { this.drawable = drawable; }
			protected ConstantState () { }
			public virtual Drawable NewDrawable () => drawable;
			public virtual Drawable NewDrawable (Android.Content.Res.Resources res) => drawable;
		}

		[Register ("android/graphics/drawable/Drawable$Callback", "", "Android.Graphics.Drawables.Drawable/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
			void InvalidateDrawable (Drawable who);
		}
	}
}
