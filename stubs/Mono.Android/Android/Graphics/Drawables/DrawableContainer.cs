// Stand-in for Android.Graphics.Drawables.DrawableContainer (Android platform): holds child drawables.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/DrawableContainer", DoNotGenerateAcw = true)]
	public partial class DrawableContainer : Drawable
	{
		internal readonly List<Drawable> children = new List<Drawable> ();
		DrawableContainerState state;

		public DrawableContainer () { }
		protected DrawableContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void Draw (Canvas canvas) => Current?.Draw (canvas);
		/// <summary>
		/// Alpha is only stored; Android's DrawableContainer also passes it on to the current
		/// child.
		/// </summary>
		public override void SetAlpha (int alpha) => Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) { foreach (var d in children) d.SetColorFilter (colorFilter); }
		public override int Opacity => (int) Format.Translucent;
		public override ConstantState GetConstantState () => state ??= new DrawableContainerState (this);

		[Register ("android/graphics/drawable/DrawableContainer$DrawableContainerState", DoNotGenerateAcw = true)]
		public partial class DrawableContainerState : ConstantState
		{
			readonly DrawableContainer owner;
			internal DrawableContainerState (DrawableContainer owner) : base (owner) { this.owner = owner; }
			public Drawable [] GetChildren () => owner.children.ToArray ();
			public int ChildCount => owner.children.Count;
		}
	}
}
