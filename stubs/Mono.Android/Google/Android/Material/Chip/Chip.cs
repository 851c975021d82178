// Stand-in for Google.Android.Material.Chip.Chip (Material): a checkable chip (the namespace two app files import).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Google.Android.Material.Chip
{
	[Register ("com/google/android/material/chip/Chip", DoNotGenerateAcw = true)]
	public partial class Chip : global::Android.Widget.CheckBox
	{
		public Chip (Context context) : base (context) { }
		public Chip (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Chip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Checkable { get; set; }
		public bool CloseIconVisible { get; set; }
	}
}
