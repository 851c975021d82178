// Stand-in for Android.Widget.Toast (Android platform): Show records it with the host (AndroidStandIn.Device.Toasts).
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		public Toast (Context context) { Context = context; }
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }
		public View View { get; set; }
		public GravityFlags Gravity { get; private set; }
		public bool IsCancelled { get; private set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { Text = text, Duration = duration };
		public static Toast MakeText (Context context, Java.Lang.ICharSequence text, ToastLength duration) => MakeText (context, text?.ToString (), duration);
		public static Toast MakeText (Context context, int resId, ToastLength duration) => MakeText (context, context.GetString (resId), duration);

		public void SetText (string s) => Text = s;
		public void SetText (int resId) => Text = Context.GetString (resId);
		/// <summary>
		/// The offsets are dropped.
		/// </summary>
		public void SetGravity (GravityFlags gravity, int xOffset, int yOffset) => Gravity = gravity;
		public void SetMargin (float horizontalMargin, float verticalMargin) { }

		/// <summary>The text shown: the toast's own text, or the text views of its custom view.</summary>
		public string ShownText {
			get {
				if (Text != null || View == null)
					return Text;
				var parts = new System.Collections.Generic.List<string> ();
				foreach (var v in AndroidStandIn.Device.Walk (View))
					if (v is TextView t && !string.IsNullOrEmpty (t.Text))
						parts.Add (t.Text);
				return string.Join (" ", parts);
			}
		}

		/// <summary>
		/// Only appends the toast to the host's list; Duration plays no part, and Cancel only sets
		/// IsCancelled without removing it.
		/// </summary>
		public void Show () { lock (AndroidStandIn.Device.Toasts) AndroidStandIn.Device.Toasts.Add (this); }
		public void Cancel () => IsCancelled = true;
	}
}
