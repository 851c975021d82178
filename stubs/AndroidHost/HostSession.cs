// The host's part of Android, one app run: sets up the stand-in device, loads the app, starts it as the launcher
// would, then carries out typed commands on the top screen and prints that screen after each. The console program
// and the tests drive the app through this same class.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Views;
using Android.Widget;
using AndroidStandIn;

namespace AndroidHost
{
	public sealed partial class HostSession
	{
		public const string Commands = "commands: screen | tap <id-name|text> | type <id-name> <text|slider value> | item <id-name> <position> | back | menu <item-id-name> | dialog <button text> | swipe <list-id-name> <position> left|right | pull <id-name> | broadcast <action> | wait <ms> | quit";

		/// <summary>How long the main thread must stay idle before a command counts as done.</summary>
		public int IdleMillis { get; set; } = 300;
		/// <summary>The longest a command waits for the app to settle (a wait spinner keeps it waiting).</summary>
		public int SettleMillis { get; set; } = 15000;

		public HostOptions Options { get; }
		public bool Quit { get; private set; }

		int errorsShown, intentsShown;

		public HostSession (HostOptions options)
		{
			Options = options ?? new HostOptions ();
		}

		/// <summary>Starts the app as Android does (a fresh process: nothing left of a previous run) and returns the first screen.</summary>
		public string Start ()
		{
			Device.Reset ();
			Device.AppAssembly = typeof (com.evvonex.spendcatcher.GalroliaApplication).Assembly;
			Device.ResourcesFolder = ResourcesFolder ();
			Device.DataFolder = Options.DataFolder;
			Device.DeniedPermissions.Clear ();
			foreach (var p in Options.Denied)
				Device.DeniedPermissions.Add (p.Contains ('.') ? p : "android.permission." + p);
			Device.Offline = Options.Offline;
			Device.Location = Options.Location;
			com.evvonex.spendcatcher.GalroliaApplication.ServerUrlOverride = Options.ServerUrl;
			lock (MainThread.Errors)
				errorsShown = MainThread.Errors.Count;
			intentsShown = 0;
			Quit = false;
			Device.Start ();
			Settle ();
			return Screen (null);
		}

		/// <summary>The app's Resources/ folder as the build copies it beside the program.</summary>
		static string ResourcesFolder ()
		{
			foreach (var dir in new [] { AppContext.BaseDirectory, Path.GetDirectoryName (typeof (com.evvonex.spendcatcher.GalroliaApplication).Assembly.Location) }) {
				var folder = Path.Combine (dir ?? ".", "Resources");
				if (Directory.Exists (folder))
					return folder;
			}
			throw new DirectoryNotFoundException ("The app's Resources folder is not beside " + AppContext.BaseDirectory);
		}

		/// <summary>Carries out one command line and returns what the screen shows afterwards (empty after quit).</summary>
		public string Execute (string line)
		{
			line = (line ?? string.Empty).Trim ();
			int space = line.IndexOf (' ');
			string verb = space < 0 ? line : line.Substring (0, space);
			string rest = space < 0 ? string.Empty : line.Substring (space + 1).Trim ();
			string note = null;
			switch (verb.ToLowerInvariant ()) {
			case "":
			case "screen":
				break;
			case "tap": {
					var view = Device.Find (rest);
					// a link (ClickableSpan) whose text is given is tapped where it stands in its text
					var linked = Device.ScreenRoot == null ? null : Device.Walk (Device.ScreenRoot).OfType<TextView> ().FirstOrDefault (t => t.IsShown && Device.HasLink (t, rest));
					if (linked != null)
						Device.TapLink (linked, rest);
					else if (view == null)
						note = "no view \"" + rest + "\" on screen";
					else if (!view.Enabled)
						note = "\"" + rest + "\" is disabled";
					else
						Device.Tap (view);
					break;
				}
			case "type": {
					int at = rest.IndexOf (' ');
					string name = at < 0 ? rest : rest.Substring (0, at);
					string text = at < 0 ? string.Empty : rest.Substring (at + 1);
					if (Device.Find (name) is SeekBar slider && slider.Enabled && int.TryParse (text, out int progress))
						slider.SetProgressFromUser (progress); // a slider is dragged to the value
					else if (!(Device.Find (name) is TextView field))
						note = "no text field \"" + name + "\" on screen";
					else if (!field.Enabled)
						note = "\"" + name + "\" is disabled";
					else
						Device.Type (field, text);
					break;
				}
			case "item": {
					int at = rest.LastIndexOf (' ');
					var view = at < 0 ? null : Device.Find (rest.Substring (0, at));
					if (at < 0 || !int.TryParse (rest.Substring (at + 1), out int position))
						note = "item <id-name> <position>";
					else if (view is AdapterView list) {
						if (position < 0 || position >= list.Count)
							note = "no row " + position + " (rows: " + list.Count + ")";
						else
							Device.SelectItem (list, position);
					} else if (view is Google.Android.Material.Tabs.TabLayout tabs && tabs.GetTabAt (position) is var tab && tab != null) {
						Device.Tap (tab.View); // a tab by its position (an icon tab has no text to tap)
					} else if (view is ViewGroup group) {
						if (position < 0 || position >= group.ChildCount)
							note = "no row " + position + " (rows: " + group.ChildCount + ")";
						else
							Device.Tap (group.GetChildAt (position));
					} else
						note = "no list \"" + rest.Substring (0, Math.Max (at, 0)) + "\" on screen";
					break;
				}
			case "back":
				Device.Back ();
				break;
			case "menu": {
					int id = rest == "home" ? Android.Resource.Id.Home : Device.IdOf (rest);
					// home is the toolbar's navigation (up or drawer) button
					var toolbar = id == Android.Resource.Id.Home && Device.ScreenRoot is View root
						? Device.Walk (root).OfType<AndroidX.AppCompat.Widget.Toolbar> ().FirstOrDefault (t => t.IsShown) : null;
					if (toolbar != null)
						toolbar.PerformNavigationClick ();
					else if (id == 0)
						note = "no menu item id \"" + rest + "\"";
					else if (!Device.Menu (id))
						note = "menu item \"" + rest + "\" is not shown or not handled";
					break;
				}
			case "swipe": {
					var words = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries);
					var list = words.Length == 3 ? Device.Find (words [0]) as AdapterView : null;
					if (words.Length != 3 || !int.TryParse (words [1], out int row) || words [2] != "left" && words [2] != "right")
						note = "swipe <list-id-name> <position> left|right";
					else if (list == null)
						note = "no list \"" + words [0] + "\" on screen";
					else if (row < 0 || row >= list.Count)
						note = "no row " + row + " (rows: " + list.Count + ")";
					else
						Device.Swipe (list, row, words [2] == "left");
					break;
				}
			case "pull": {
					// a pull on the list reaches the refresh layout around it
					var view = Device.Find (rest);
					while (view != null && !(view is AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout))
						view = view.Parent as View;
					if (view == null)
						note = "nothing to pull at \"" + rest + "\"";
					else
						((AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout) view).PerformRefresh ();
					break;
				}
			case "broadcast":
				if (Device.Broadcast (rest) == 0)
					note = "no receiver of \"" + rest + "\"";
				break;
			case "dialog":
				if (!Device.DialogButton (rest))
					note = "no dialog button \"" + rest + "\"";
				break;
			case "wait":
				if (!int.TryParse (rest, out int millis) || millis < 0)
					note = "wait <ms>";
				else
					Device.Wait (millis);
				break;
			case "quit":
			case "exit":
				Quit = true;
				return string.Empty;
			default:
				note = "unknown command \"" + verb + "\"\n" + Commands;
				break;
			}
			Settle ();
			return Screen (note);
		}

		/// <summary>Runs the main thread until it has been idle for IdleMillis and no wait spinner is shown (at most SettleMillis).</summary>
		public void Settle ()
		{
			var end = DateTime.UtcNow.AddMilliseconds (SettleMillis);
			var idleSince = DateTime.UtcNow;
			while (DateTime.UtcNow < end) {
				if (MainThread.Pump () > 0)
					idleSince = DateTime.UtcNow;
				else if ((DateTime.UtcNow - idleSince).TotalMilliseconds >= IdleMillis && !SpinnerShown ())
					break;
				Thread.Sleep (10);
			}
		}

		static bool SpinnerShown ()
			=> Device.Dialogs.ToArray ().Any (d => d.Window?.DecorView is View root && Device.Walk (root).Any (v => v is ProgressBar && v.IsShown));

		string Screen (string note)
		{
			var sb = new StringBuilder ();
			if (note != null)
				sb.Append ("! ").Append (note).Append ('\n');
			sb.Append (Device.ScreenText ());
			lock (MainThread.Errors) {
				for (int i = errorsShown; i < MainThread.Errors.Count; i++) {
					var e = MainThread.Errors [i];
					sb.Append ("-- error: ").Append (e.GetType ().Name).Append (": ").Append (e.Message);
					var at = e.StackTrace?.Split ('\n') [0].Trim ();
					if (!string.IsNullOrEmpty (at))
						sb.Append (' ').Append (at);
					sb.Append ('\n');
				}
				errorsShown = MainThread.Errors.Count;
			}
			// what the app handed to another app (browser, viewer, chooser): that app's screen is what the user sees next
			lock (Device.ExternalIntents) {
				for (; intentsShown < Device.ExternalIntents.Count; intentsShown++) {
					var intent = Device.ExternalIntents [intentsShown];
					// a chooser names the intent it offers
					var shown = intent.Action == Android.Content.Intent.ActionChooser ? intent.GetParcelableExtra (Android.Content.Intent.ExtraIntent) as Android.Content.Intent ?? intent : intent;
					sb.Append ("-- to another app: ").Append (intent.Action).Append (shown != intent ? " " + shown.Action : "")
						.Append (' ').Append (shown.DataString ?? shown.Type).Append ('\n');
				}
			}
			return sb.ToString ();
		}

		/// <summary>
		/// The console loop: starts the app, then reads commands one a line (keeping the main thread pumped while
		/// waiting for the next) and writes the screen after each, until quit or the end of the input.
		/// </summary>
		public void Run (TextReader input, TextWriter output, bool echo)
		{
			output.Write (Start ());
			output.Flush ();
			var lines = new BlockingCollection<string> ();
			var reader = new Thread (() => {
				string l;
				while ((l = input.ReadLine ()) != null)
					lines.Add (l);
				lines.CompleteAdding ();
			}) { IsBackground = true, Name = "stdin" };
			reader.Start ();
			while (!Quit) {
				string line;
				while (!lines.TryTake (out line, 20)) {
					if (lines.IsCompleted)
						return;
					MainThread.Pump ();
				}
				if (string.IsNullOrWhiteSpace (line) || line.TrimStart ().StartsWith ("#", StringComparison.Ordinal))
					continue;
				if (echo)
					output.Write ("> " + line.Trim () + "\n");
				output.Write (Execute (line));
				output.Flush ();
			}
		}
	}
}
