// Stand-in for Google.Android.Material.Snackbar.Snackbar (Material): Show records it with the host
// (AndroidStandIn.Device.Snackbars); PerformAction is the tap on its action.
using System;
using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Snackbar
{
	[Register ("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
	public partial class Snackbar : Java.Lang.Object
	{
		public const int LengthIndefinite = -2;
		public const int LengthShort = -1;
		public const int LengthLong = 0;

		Action<View> action;

		Snackbar (View view, string text, int duration)
		{
			AnchorView = view;
			Text = text;
			Duration = duration;
			View = new global::Android.Widget.FrameLayout (view.Context);
			var row = new global::Android.Widget.LinearLayout (view.Context);
			row.AddView (TextView = new global::Android.Widget.TextView (view.Context) { Text = text });
			row.AddView (ActionButton = new global::Android.Widget.Button (view.Context) { Visibility = ViewStates.Gone });
			ActionButton.Click += (s, e) => PerformAction ();
			((ViewGroup) View).AddView (row);
		}
		protected Snackbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View AnchorView { get; }
		public string Text { get; private set; }
		public int Duration { get; set; }
		public View View { get; }
		public global::Android.Widget.TextView TextView { get; }
		public global::Android.Widget.Button ActionButton { get; }
		public string ActionText { get; private set; }
		public bool IsShown { get; private set; }

		public static Snackbar Make (View view, string text, int duration) => new Snackbar (view, text, duration);
		public static Snackbar Make (View view, Java.Lang.ICharSequence text, int duration) => new Snackbar (view, text?.ToString (), duration);
		public static Snackbar Make (View view, int resId, int duration) => new Snackbar (view, view.Context.GetString (resId), duration);

		public Snackbar SetText (string message) { Text = message; TextView.Text = message; return this; }
		/// <summary>
		/// This stub shows the button even for empty text or a null handler; Material hides the
		/// button in those cases.
		/// </summary>
		public Snackbar SetAction (string text, Action<View> clickHandler)
		{
			ActionText = text;
			action = clickHandler;
			ActionButton.Text = text;
			ActionButton.Visibility = ViewStates.Visible;
			return this;
		}
		public Snackbar SetAction (Java.Lang.ICharSequence text, Action<View> clickHandler) => SetAction (text?.ToString (), clickHandler);
		public Snackbar SetAction (string text, View.IOnClickListener listener) => SetAction (text, v => listener?.OnClick (v));
		/// <summary>
		/// The color is ignored in this stub.
		/// </summary>
		public Snackbar SetActionTextColor (global::Android.Graphics.Color color) => this;
		public Snackbar SetDuration (int duration) { Duration = duration; return this; }

		/// <summary>
		/// In this stub a snackbar stays listed until Dismiss or PerformAction; Material hides it
		/// by itself after the short or long duration.
		/// </summary>
		public void Show ()
		{
			IsShown = true;
			lock (AndroidStandIn.Device.Snackbars)
				AndroidStandIn.Device.Snackbars.Add (this);
		}

		public void Dismiss ()
		{
			IsShown = false;
			lock (AndroidStandIn.Device.Snackbars)
				AndroidStandIn.Device.Snackbars.Remove (this);
		}

		/// <summary>Taps the action button: runs the action and dismisses.</summary>
		public void PerformAction ()
		{
			action?.Invoke (ActionButton);
			Dismiss ();
		}
	}
}
