// Stand-in for Android.Widget.RelativeLayout (Android platform): a view group whose children keep layout rules.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public const int True = -1;

		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual GravityFlags Gravity { get; private set; }
		public virtual void SetGravity (GravityFlags gravity) => Gravity = gravity;

		protected internal override ViewGroup.LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
		{
			// Only width, height and margins are read, so XML rules such as layout_below are
			// dropped here, while Android reads them into the rules.
			var lp = new LayoutParams (attrs.Dimension ("layout_width", ViewGroup.LayoutParams.WrapContent), attrs.Dimension ("layout_height", ViewGroup.LayoutParams.WrapContent));
			lp.ReadMargins (attrs);
			return lp;
		}

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int> ();

			public LayoutParams (int w, int h) : base (w, h) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public LayoutParams (ViewGroup.MarginLayoutParams source) : base (source) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public void AddRule (LayoutRules verb) => rules [verb] = True;
			public void AddRule (LayoutRules verb, int subject) => rules [verb] = subject;
			public void RemoveRule (LayoutRules verb) => rules.Remove (verb);
			public int [] GetRules ()
			{
				var r = new int [22];
				foreach (var kv in rules)
					r [(int) kv.Key] = kv.Value;
				return r;
			}
		}
	}
}
