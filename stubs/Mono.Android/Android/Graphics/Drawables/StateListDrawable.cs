// Stand-in for Android.Graphics.Drawables.StateListDrawable (Android platform): a drawable per state set
// (from code or a <selector> XML drawable); Current follows SetState.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public partial class StateListDrawable : DrawableContainer
	{
		readonly List<int []> states = new List<int []> ();

		public StateListDrawable () { }
		protected StateListDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// A null drawable is still added as a state here; Android's AddState ignores a null
		/// drawable.
		/// </summary>
		public void AddState (int [] stateSet, Drawable drawable) { states.Add (stateSet ?? new int [0]); children.Add (drawable); }
		public int StateCount => states.Count;
		public int [] GetStateSet (int index) => states [index];
		public Drawable GetStateDrawable (int index) => children [index];
		public override bool IsStateful => true;

		public override Drawable Current {
			get {
				var now = GetState ();
				for (int i = 0; i < states.Count; i++) {
					bool match = true;
					foreach (var s in states [i])
						if (s > 0 ? Array.IndexOf (now, s) < 0 : Array.IndexOf (now, -s) >= 0) { match = false; break; }
					if (match)
						return children [i];
				}
				return null;
			}
		}
	}
}
