// Stand-in for Android.Content.Res.ColorStateList (Android platform): a colour per view state (the default one kept).
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		public ColorStateList (int [] [] states, int [] colors)
		{
			States = states;
			Colors = colors;
			DefaultColor = colors.Length > 0 ? colors [colors.Length - 1] : 0;
		}

		public int [] [] States { get; }
		public int [] Colors { get; }
		public int DefaultColor { get; }

		public static ColorStateList ValueOf (Color color) => new ColorStateList (new [] { new int [0] }, new int [] { color.ToArgb () });

		public int GetColorForState (int [] stateSet, int defaultColor)
		{
			for (int i = 0; i < States.Length; i++) {
				bool all = true;
				// Negative ids are not treated as must-be-absent states here, unlike Android's
				// state matching.
				foreach (var s in States [i])
					if (Array.IndexOf (stateSet ?? new int [0], s) < 0) { all = false; break; }
				if (all)
					return Colors [i];
			}
			return defaultColor;
		}
	}
}
