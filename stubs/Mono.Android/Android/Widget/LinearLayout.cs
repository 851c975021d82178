// Stand-in for Android.Widget.LinearLayout (Android platform): a view group with an orientation.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Orientation Orientation { get; set; } = Orientation.Horizontal;
		public virtual GravityFlags Gravity { get; private set; }
		/// <summary>
		/// The gravity is stored as given; Android adds start when no horizontal bits are set and
		/// top when no vertical bits are.
		/// </summary>
		public virtual void SetGravity (GravityFlags gravity) => Gravity = gravity;
		public virtual float WeightSum { get; set; }
		/// <summary>
		/// Both setters replace the whole gravity, whereas Android changes only the horizontal or
		/// vertical bits and keeps the other axis.
		/// </summary>
		public virtual void SetHorizontalGravity (GravityFlags gravity) => Gravity = gravity;
		public virtual void SetVerticalGravity (GravityFlags gravity) => Gravity = gravity;

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams ()
			=> Orientation == Orientation.Horizontal ? new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) : new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

		protected internal override ViewGroup.LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
		{
			var lp = new LayoutParams (attrs.Dimension ("layout_width", ViewGroup.LayoutParams.WrapContent), attrs.Dimension ("layout_height", ViewGroup.LayoutParams.WrapContent));
			lp.ReadMargins (attrs);
			if (attrs.Get ("layout_weight") is string w)
				lp.Weight = float.Parse (w, System.Globalization.CultureInfo.InvariantCulture);
			if (attrs.Get ("layout_gravity") is string g)
				lp.Gravity = AndroidStandIn.XmlEnums.Gravity (g);
			return lp;
		}

		protected internal override void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			base.ApplyXmlAttributes (attrs);
			if (attrs.Get ("orientation") == "vertical")
				Orientation = Orientation.Vertical;
			if (attrs.Get ("gravity") is string g)
				Gravity = AndroidStandIn.XmlEnums.Gravity (g);
		}

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) { }
			public LayoutParams (ViewGroup.MarginLayoutParams source) : base (source) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; } = (GravityFlags) (-1);
		}
	}
}
