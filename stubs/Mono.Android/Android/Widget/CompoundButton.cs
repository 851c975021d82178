// Stand-in for Android.Widget.CompoundButton (Android platform): keeps its checked state; a tap toggles it;
// a change raises CheckedChange and the listener.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button, ICheckable
	{
		bool isChecked;
		IOnCheckedChangeListener listener;

		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				listener?.OnCheckedChanged (this, value);
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			base.PerformClick ();
			// This always returns true, whereas Android returns whether a click listener handled
			// the click.
			return true;
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public virtual void SetOnCheckedChangeListener (IOnCheckedChangeListener l) => listener = l;

		public Drawable ButtonDrawable { get; private set; }
		public virtual void SetButtonDrawable (Drawable drawable) => ButtonDrawable = drawable;
		public virtual void SetButtonDrawable (int resId) => ButtonDrawable = resId == 0 ? null : Resources.GetDrawable (resId, null);
		public Android.Content.Res.ColorStateList ButtonTintList { get; set; }

		protected internal override void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			base.ApplyXmlAttributes (attrs);
			if (attrs.Get ("checked") == "true")
				isChecked = true;
		}

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
		public partial interface IOnCheckedChangeListener : IJavaObject
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; set; }
		}
	}
}
