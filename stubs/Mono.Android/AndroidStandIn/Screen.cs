// Stand-in for what a person sees on an Android screen: the top activity's (and open dialog's) visible view tree as
// text lines (class, id name, text, state, list rows), plus the toasts and snackbars shown since the last look.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Widget;

namespace AndroidStandIn
{
	public static partial class Screen
	{
		static int toastsSeen;

		/// <summary>The screen as text: one line per visible view, indented by depth.</summary>
		public static string Describe ()
		{
			MainThread.Pump ();
			var sb = new StringBuilder ();
			var activity = Device.TopActivity;
			if (activity == null)
				return "(no activity)\n";
			var bar = (activity as AndroidX.AppCompat.App.AppCompatActivity)?.SupportActionBar;
			sb.Append ("== ").Append (activity.GetType ().Name).Append (": ").Append (bar?.Title ?? activity.Title).Append ('\n');
			Tree (sb, activity.Window.DecorView, 0);
			foreach (var dialog in Device.Dialogs.ToArray ()) {
				sb.Append ("-- dialog ").Append (dialog.GetType ().Name).Append (dialog.Title != null ? ": " + dialog.Title : "").Append ('\n');
				Tree (sb, dialog.Window.DecorView, 1);
			}
			lock (Device.Toasts) {
				if (toastsSeen > Device.Toasts.Count)
					toastsSeen = 0; // the device was reset
				for (int i = toastsSeen; i < Device.Toasts.Count; i++)
					sb.Append ("-- toast: ").Append (Device.Toasts [i].ShownText).Append ('\n');
				toastsSeen = Device.Toasts.Count;
			}
			lock (Device.Snackbars)
				foreach (var s in Device.Snackbars.Where (s => s.IsShown))
					sb.Append ("-- snackbar: ").Append (s.Text).Append (s.ActionText != null ? " [" + s.ActionText + "]" : "").Append ('\n');
			return sb.ToString ();
		}

		/// <summary>One line about a view: class, #id, "text", state.</summary>
		public static string Line (View v)
		{
			var sb = new StringBuilder (v.GetType ().Name);
			var id = v.Id != View.NoId ? ResourceTable.Name (v.Id) : null;
			if (id != null)
				sb.Append (" #").Append (id.StartsWith ("android:", StringComparison.Ordinal) ? id.Substring (8) : id);
			switch (v) {
			case TextView t:
				if (!string.IsNullOrEmpty (t.Text))
					sb.Append (" \"").Append (t.Text.Replace ("\n", "\\n")).Append ('"');
				else if (!string.IsNullOrEmpty (t.Hint))
					sb.Append (" hint=\"").Append (t.Hint).Append ('"');
				if (t is CompoundButton c)
					sb.Append (c.Checked ? " [x]" : " [ ]");
				if (t.Error != null)
					sb.Append (" error=\"").Append (t.Error).Append ('"');
				break;
			case ImageView i when i.ImageSource != null:
				sb.Append (" src=").Append (i.ImageSource);
				break;
			case AndroidX.AppCompat.Widget.Toolbar tb when tb.Title != null:
				sb.Append (" \"").Append (tb.Title).Append ('"');
				break;
			case ProgressBar p:
				sb.Append (" ").Append (p.Progress).Append ('/').Append (p.Max);
				break;
			case AdapterView a:
				sb.Append (" rows=").Append (a.Count);
				break;
			case Android.Webkit.WebView w when w.Url != null:
				sb.Append (" url=").Append (w.Url);
				break;
			}
			if (!v.Enabled)
				sb.Append (" (disabled)");
			if (v.Selected)
				sb.Append (" (selected)");
			return sb.ToString ();
		}

		static void Tree (StringBuilder sb, View v, int depth)
		{
			if (v.Visibility != ViewStates.Visible)
				return;
			bool plainGroup = v is ViewGroup && v.GetType ().Namespace == "Android.Widget" && !(v is AdapterView) && v.Id == View.NoId
				|| v.GetType () == typeof (FrameLayout) && v.Id == Android.Resource.Id.Content;
			if (!plainGroup) {
				sb.Append (' ', depth * 2).Append (Line (v)).Append ('\n');
				depth++;
			}
			if (v is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					Tree (sb, g.GetChildAt (i), depth);
		}
	}
}
