// Stand-in for Android's alert dialog controller (com.android.internal.app.AlertController): lays out the title,
// message, custom view, item list and the three buttons as views, so the host can read and tap them.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidStandIn
{
	public sealed partial class AlertDialogContent
	{
		public string Title;
		public string Message;
		public View View;
		public string [] Items;
		public EventHandler<DialogClickEventArgs> ItemsHandler;
		public readonly string [] ButtonText = new string [3];
		public readonly EventHandler<DialogClickEventArgs> [] ButtonHandler = new EventHandler<DialogClickEventArgs> [3];
		public bool Cancelable = true;
		public EventHandler DismissHandler;
		public EventHandler CancelHandler;
		internal readonly Button [] Buttons = new Button [3];

		public static int Index (DialogButtonType which) => which == DialogButtonType.Positive ? 0 : which == DialogButtonType.Negative ? 1 : 2;

		internal void Build (Android.App.Dialog dialog, IDialogInterface face)
		{
			var ctx = dialog.Context;
			var root = new LinearLayout (ctx) { Orientation = Orientation.Vertical };
			if (Title != null)
				root.AddView (new TextView (ctx) { Text = Title, Id = Android.Resource.Id.Title });
			if (Message != null)
				root.AddView (new TextView (ctx) { Text = Message, Id = Android.Resource.Id.Message });
			if (Items != null) {
				var list = new LinearLayout (ctx) { Orientation = Orientation.Vertical, Id = Android.Resource.Id.List };
				for (int i = 0; i < Items.Length; i++) {
					int which = i;
					var row = new TextView (ctx) { Text = Items [i], Id = Android.Resource.Id.Text1, Clickable = true };
					row.Click += (s, e) => { ItemsHandler?.Invoke (face, new DialogClickEventArgs (which)); face.Dismiss (); };
					list.AddView (row);
				}
				root.AddView (list);
			}
			if (View != null) {
				// A view still in another parent is detached first, where Android's addView throws
				// when the child already has a parent.
				if (View.Parent is ViewGroup p)
					p.RemoveView (View);
				root.AddView (View);
			}
			var bar = new LinearLayout (ctx) { Orientation = Orientation.Horizontal };
			int [] ids = { Android.Resource.Id.Button1, Android.Resource.Id.Button2, Android.Resource.Id.Button3 };
			int [] whichCodes = { DialogInterface.ButtonPositive, DialogInterface.ButtonNegative, DialogInterface.ButtonNeutral };
			foreach (var i in new [] { 2, 1, 0 }) {
				var b = new Button (ctx) { Id = ids [i], Text = ButtonText [i] ?? "", Visibility = ButtonText [i] == null ? ViewStates.Gone : ViewStates.Visible };
				int k = i;
				b.Click += (s, e) => {
					ButtonHandler [k]?.Invoke (face, new DialogClickEventArgs (whichCodes [k]));
					face.Dismiss ();
				};
				Buttons [i] = b;
				bar.AddView (b);
			}
			root.AddView (bar);
			dialog.Window.SetContentView (root);
			dialog.SetCancelable (Cancelable);
			if (DismissHandler != null)
				dialog.DismissEvent += DismissHandler;
			if (CancelHandler != null)
				dialog.CancelEvent += CancelHandler;
		}

		internal View FindButton (string text)
		{
			switch (text?.ToLowerInvariant ()) {
			case "positive": return Buttons [0];
			case "negative": return Buttons [1];
			case "neutral": return Buttons [2];
			}
			foreach (var b in Buttons)
				if (b != null && b.Visibility == ViewStates.Visible && string.Equals (b.Text, text, StringComparison.OrdinalIgnoreCase))
					return b;
			return null;
		}
	}
}
