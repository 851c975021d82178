// Stand-in for Android.Views.InputMethods.InputMethodManager (Android platform): remembers whether the soft
// keyboard is shown and for which view.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager () { }

		public static InputMethodManager FromContext (Android.Content.Context context) => (InputMethodManager) AndroidStandIn.Services.Get (context, Android.Content.Context.InputMethodService);

		public bool IsKeyboardShown { get; private set; }
		public View ServedView { get; private set; }
		public bool IsActive => IsKeyboardShown;
		public bool IsActiveView (View view) => IsKeyboardShown && ServedView == view;

		public bool ShowSoftInput (View view, ShowFlags flags) { IsKeyboardShown = true; ServedView = view; return true; }
		public bool ShowSoftInput (View view, int flags) => ShowSoftInput (view, (ShowFlags) flags);
		/// <summary>
		/// Window token and flags are ignored here: any call hides the keyboard, clears the served
		/// view and returns whether it had been shown.
		/// </summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) { var was = IsKeyboardShown; IsKeyboardShown = false; ServedView = null; return was; }
		public bool HideSoftInputFromWindow (IBinder windowToken, int flags) => HideSoftInputFromWindow (windowToken, (HideSoftInputFlags) flags);
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsKeyboardShown = !IsKeyboardShown;
		public void ToggleSoftInput (int showFlags, int hideFlags) => IsKeyboardShown = !IsKeyboardShown;
	}
}
