// Stand-in for Android.Graphics.Drawables.LayerDrawable (Android platform): layers with ids (FindDrawableByLayerId).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public partial class LayerDrawable : Drawable
	{
		readonly List<(int id, Drawable d)> layers = new List<(int, Drawable)> ();

		public LayerDrawable (Drawable [] layers) { foreach (var d in layers) this.layers.Add ((0, d)); }
		protected LayerDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal void AddLayer (int id, Drawable d) => layers.Add ((id, d));
		public int NumberOfLayers => layers.Count;
		public Drawable GetDrawable (int index) => layers [index].d;
		public int GetId (int index) => layers [index].id;
		public void SetId (int index, int id) => layers [index] = (id, layers [index].d);
		public Drawable FindDrawableByLayerId (int id)
		{
			for (int i = layers.Count - 1; i >= 0; i--)
				if (layers [i].id == id)
					return layers [i].d;
			return null;
		}
		public bool SetDrawableByLayerId (int id, Drawable drawable)
		{
			for (int i = 0; i < layers.Count; i++)
				if (layers [i].id == id) { layers [i] = (id, drawable); return true; }
			return false;
		}
		/// <summary>
		/// Insets are ignored; Android stores them and uses them to place the layer inside the
		/// bounds.
		/// </summary>
		public void SetLayerInset (int index, int l, int t, int r, int b) { }
		public override void Draw (Canvas canvas) { foreach (var l in layers) l.d?.Draw (canvas); }
		public override void SetAlpha (int alpha) => Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) { foreach (var l in layers) l.d?.SetColorFilter (colorFilter); }
		public override int Opacity => (int) Format.Translucent;
	}
}
