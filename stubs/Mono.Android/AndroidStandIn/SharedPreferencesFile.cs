// Stand-in for Android's SharedPreferencesImpl: a named key/value file under <data folder>/shared_prefs/<name>.xml,
// written on Commit/Apply, so it survives a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace AndroidStandIn
{
	public partial class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferencesFile> open = new Dictionary<string, SharedPreferencesFile> ();

		readonly string path;
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();
		readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener> ();

		public static SharedPreferencesFile Get (string name)
		{
			lock (open) {
				var path = Path.Combine (Device.DataFolderFull, "shared_prefs", name + ".xml");
				if (!open.TryGetValue (path, out var f))
					open [path] = f = new SharedPreferencesFile (path);
				return f;
			}
		}

		internal static void Forget () { lock (open) open.Clear (); }

		SharedPreferencesFile (string path)
		{
			this.path = path;
			if (!File.Exists (path))
				return;
			foreach (var e in XDocument.Load (path).Root.Elements ()) {
				var key = (string) e.Attribute ("name");
				var v = (string) e.Attribute ("value");
				switch (e.Name.LocalName) {
				case "string": map [key] = e.Value; break;
				case "int": map [key] = int.Parse (v, CultureInfo.InvariantCulture); break;
				case "long": map [key] = long.Parse (v, CultureInfo.InvariantCulture); break;
				case "float": map [key] = float.Parse (v, CultureInfo.InvariantCulture); break;
				case "boolean": map [key] = v == "true"; break;
				case "set": map [key] = e.Elements ("string").Select (s => s.Value).ToList (); break;
				}
			}
		}

		void Save ()
		{
			var root = new XElement ("map");
			lock (map)
				foreach (var kv in map) {
					switch (kv.Value) {
					case string s: root.Add (new XElement ("string", new XAttribute ("name", kv.Key), s)); break;
					case int i: root.Add (new XElement ("int", new XAttribute ("name", kv.Key), new XAttribute ("value", i.ToString (CultureInfo.InvariantCulture)))); break;
					case long l: root.Add (new XElement ("long", new XAttribute ("name", kv.Key), new XAttribute ("value", l.ToString (CultureInfo.InvariantCulture)))); break;
					case float f: root.Add (new XElement ("float", new XAttribute ("name", kv.Key), new XAttribute ("value", f.ToString ("R", CultureInfo.InvariantCulture)))); break;
					case bool b: root.Add (new XElement ("boolean", new XAttribute ("name", kv.Key), new XAttribute ("value", b ? "true" : "false"))); break;
					case ICollection<string> set: root.Add (new XElement ("set", new XAttribute ("name", kv.Key), set.Select (s => new XElement ("string", s)))); break;
					}
				}
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			new XDocument (root).Save (path);
		}

		T Value<T> (string key, T defValue)
		{
			lock (map)
				return map.TryGetValue (key, out var v) && v is T t ? t : defValue;
		}

		public IDictionary<string, object> All { get { lock (map) return new Dictionary<string, object> (map); } }
		public bool Contains (string key) { lock (map) return map.ContainsKey (key); }
		public string GetString (string key, string defValue) => Value (key, defValue);
		public int GetInt (string key, int defValue) => Value (key, defValue);
		public long GetLong (string key, long defValue) => Value (key, defValue);
		public float GetFloat (string key, float defValue) => Value (key, defValue);
		public bool GetBoolean (string key, bool defValue) => Value (key, defValue);
		public ICollection<string> GetStringSet (string key, ICollection<string> defValues) => Value (key, defValues);
		public ISharedPreferencesEditor Edit () => new Editor (this);
		/// <summary>
		/// Listeners are held by strong references here, while Android keeps them in a weak map, so
		/// a listener nothing else references can be collected there.
		/// </summary>
		public void RegisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Add (listener);
		public void UnregisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Remove (listener);

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferencesFile file;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly HashSet<string> removed = new HashSet<string> ();
			bool clear;

			public Editor (SharedPreferencesFile file) { this.file = file; }

			ISharedPreferencesEditor Put (string key, object value) { changes [key] = value; removed.Remove (key); return this; }
			public ISharedPreferencesEditor PutString (string key, string value) => value == null ? Remove (key) : Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values) => values == null ? Remove (key) : Put (key, values.ToList ());
			public ISharedPreferencesEditor Remove (string key) { changes.Remove (key); removed.Add (key); return this; }
			public ISharedPreferencesEditor Clear () { clear = true; return this; }

			public bool Commit ()
			{
				lock (file.map) {
					if (clear)
						file.map.Clear ();
					foreach (var k in removed)
						file.map.Remove (k);
					foreach (var kv in changes)
						file.map [kv.Key] = kv.Value;
				}
				file.Save ();
				// Every key that was put or removed is reported, even when its value did not
				// change or it was never present; Android reports only keys whose stored value
				// actually changed.
				foreach (var l in file.listeners.ToArray ())
					foreach (var k in changes.Keys.Concat (removed))
						l.OnSharedPreferenceChanged (file, k);
				return true;
			}

			/// <summary>
			/// Writes the file before returning, unlike Android, where apply updates memory at once
			/// and writes to disk in the background.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
