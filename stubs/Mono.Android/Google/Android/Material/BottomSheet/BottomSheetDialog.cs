// Stand-in for Google.Android.Material.BottomSheet.BottomSheetDialog (Material): a dialog shown from the bottom.
using System;
using Android.Content;
using Android.Runtime;

namespace Google.Android.Material.BottomSheet
{
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
	public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
	{
		/// <summary>
		/// This stub adds no bottom placement or drag-to-dismiss, unlike Material.
		/// </summary>
		public BottomSheetDialog (Context context) : base (context) { }
		public BottomSheetDialog (Context context, int theme) : base (context, theme) { }
		protected BottomSheetDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
