// Stand-in for Android.InputMethodServices.InputMethodService (Android platform): present for the namespace the app imports.
using System;
using Android.Runtime;

namespace Android.InputMethodServices
{
	[Register ("android/inputmethodservice/InputMethodService", DoNotGenerateAcw = true)]
	public partial class InputMethodService : Java.Lang.Object
	{
		public InputMethodService () { }
		protected InputMethodService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
