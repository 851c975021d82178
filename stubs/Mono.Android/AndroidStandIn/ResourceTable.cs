// Stand-in for the Android resource system (aapt's resource table): names and ids come from the app's
// generated Resource class (by reflection), values and XML files from the app's Resources/ folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace AndroidStandIn
{
	public static partial class ResourceTable
	{
		public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		public static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";

		static readonly Dictionary<string, Dictionary<string, int>> idsByKind = new Dictionary<string, Dictionary<string, int>> ();
		static readonly Dictionary<int, (string kind, string name)> namesById = new Dictionary<int, (string, string)> ();
		static readonly Dictionary<string, XElement> values = new Dictionary<string, XElement> ();
		static readonly Dictionary<string, XDocument> documents = new Dictionary<string, XDocument> ();
		static Assembly loadedFor;
		static string loadedFolder;
		static int nextId = 0x7f990000;

		/// <summary>
		/// The screen metrics are fixed at a density of 2.0 and 720 by 1280 pixels, while a real
		/// device reports its own.
		/// </summary>
		public const float Density = 2.0f;
		public const int WidthPixels = 720;
		public const int HeightPixels = 1280;

		// the framework's own resources the app names (android.R)
		static readonly (string kind, string name, int id) [] framework = {
			("id", "home", 0x0102002c), ("id", "content", 0x01020002), ("id", "message", 0x0102000b), ("id", "text1", 0x01020014),
			("id", "button1", 0x01020019), ("id", "button2", 0x0102001a), ("id", "button3", 0x0102001b), ("id", "title", 0x01020016),
			("id", "list", 0x0102000a), ("id", "empty", 0x01020004),
			("color", "darker_gray", 0x01060000), ("color", "transparent", 0x0106000d), ("color", "white", 0x0106000b), ("color", "black", 0x0106000c),
			("color", "holo_blue_bright", 0x0106001b), ("color", "holo_green_light", 0x01060014),
			("color", "holo_orange_light", 0x01060018), ("color", "holo_red_light", 0x01060016),
			("attr", "state_enabled", 0x0101009e), ("attr", "state_pressed", 0x010100a7), ("attr", "state_selected", 0x010100a1),
			("attr", "state_checked", 0x010100a0), ("attr", "state_focused", 0x0101009c),
			("layout", "simple_list_item_1", 0x01090003), ("layout", "simple_spinner_item", 0x01090008),
			("layout", "simple_spinner_dropdown_item", 0x01090009), ("layout", "select_dialog_item", 0x01090011),
			("anim", "fade_in", 0x010a0000), ("anim", "fade_out", 0x010a0001), ("anim", "slide_in_left", 0x010a0002), ("anim", "slide_out_right", 0x010a0003),
			("drawable", "ic_dialog_alert", 0x01080027), ("drawable", "ic_dialog_info", 0x0108009b),
		};
		static readonly Dictionary<string, int> frameworkColors = new Dictionary<string, int> {
			["transparent"] = 0, ["white"] = unchecked((int) 0xffffffff), ["black"] = unchecked((int) 0xff000000),
			["holo_blue_bright"] = unchecked((int) 0xff00ddff), ["holo_green_light"] = unchecked((int) 0xff99cc00),
			["holo_orange_light"] = unchecked((int) 0xffffbb33), ["holo_red_light"] = unchecked((int) 0xffff4444),
			["darker_gray"] = unchecked((int) 0xffaaaaaa),
		};

		static string Kind (string nestedClass)
		{
			switch (nestedClass) {
			case "Animation": return "anim";
			case "Animator": return "animator";
			case "Attribute": return "attr";
			case "Boolean": return "bool";
			case "Dimension": return "dimen";
			case "Array": return "array";
			default: return nestedClass.ToLowerInvariant ();
			}
		}

		public static void Load ()
		{
			var asm = Device.AppAssembly;
			if (asm == loadedFor && loadedFolder == Device.ResourcesFolder)
				return;
			loadedFor = asm;
			loadedFolder = Device.ResourcesFolder;
			idsByKind.Clear ();
			namesById.Clear ();
			values.Clear ();
			documents.Clear ();
			foreach (var (kind, name, id) in framework)
				Add (kind, "android:" + name, id);
			if (asm != null) {
				Type [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var res in types.Where (t => t.Name == "Resource" && !t.IsNested))
					foreach (var nested in res.GetNestedTypes (BindingFlags.Public | BindingFlags.NonPublic))
						foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
							if (f.FieldType == typeof (int) && (f.IsLiteral || f.IsInitOnly || f.IsStatic))
								Add (Kind (nested.Name), f.Name, (int) f.GetValue (null));
			}
			var folder = Device.ResourcesFolder;
			if (folder != null && Directory.Exists (folder)) {
				// Only the unqualified values folder is read and qualified ones such as values-xx
				// are skipped, while Android picks the folder that matches the device
				// configuration.
				foreach (var dir in Directory.GetDirectories (folder).Where (d => Path.GetFileName (d) == "values"))
					foreach (var file in Directory.GetFiles (dir, "*.xml"))
						LoadValues (file);
				// files the Resource class does not name get an id, as aapt gives them
				foreach (var dir in Directory.GetDirectories (folder)) {
					var kind = Path.GetFileName (dir).Split ('-') [0];
					if (kind == "values")
						continue;
					foreach (var file in Directory.GetFiles (dir)) {
						var name = Path.GetFileNameWithoutExtension (file);
						if (name.EndsWith (".9", StringComparison.Ordinal))
							name = name.Substring (0, name.Length - 2);
						if (Id (kind, name) == 0)
							Add (kind, name, nextId++);
					}
				}
			}
		}

		static void Add (string kind, string name, int id)
		{
			if (!idsByKind.TryGetValue (kind, out var map))
				idsByKind [kind] = map = new Dictionary<string, int> ();
			map [name] = id;
			if (!namesById.ContainsKey (id))
				namesById [id] = (kind, name);
		}

		static void LoadValues (string file)
		{
			XDocument doc;
			try { doc = XDocument.Load (file); } catch { return; }
			if (doc.Root == null)
				return;
			foreach (var e in doc.Root.Elements ()) {
				var name = (string) e.Attribute ("name");
				if (name == null)
					continue;
				var kind = e.Name.LocalName;
				if (kind == "item")
					kind = (string) e.Attribute ("type") ?? "item";
				else if (kind == "string-array" || kind == "integer-array")
					kind = "array";
				values [kind + "/" + name] = e;
				if (Id (kind, name) == 0)
					Add (kind, name, nextId++);
			}
		}

		/// <summary>The id of a resource by kind ("layout", "id", "string", ...) and name; 0 if there is none.</summary>
		public static int Id (string kind, string name)
		{
			Load ();
			if (idsByKind.TryGetValue (kind, out var map) && map.TryGetValue (name, out var id))
				return id;
			return 0;
		}

		/// <summary>The id for an "@+id/x" the app's Resource class lacks: given once, then kept.</summary>
		public static int IdOrNew (string kind, string name)
		{
			var id = Id (kind, name);
			if (id == 0)
				Add (kind, name, id = nextId++);
			return id;
		}

		public static string Name (int id)
		{
			Load ();
			return namesById.TryGetValue (id, out var n) ? n.name : null;
		}

		public static string KindOf (int id)
		{
			Load ();
			return namesById.TryGetValue (id, out var n) ? n.kind : null;
		}

		/// <summary>Looks up an XML file Resources/&lt;kind&gt;/&lt;name&gt;.xml (also the kind's qualified folders); null if there is none.</summary>
		public static XDocument Xml (string kind, string name)
		{
			Load ();
			var key = kind + "/" + name;
			if (documents.TryGetValue (key, out var doc))
				return doc;
			var file = FindFile (kind, name, ".xml");
			if (file != null) {
				try { doc = XDocument.Load (file); } catch (System.Exception e) { throw new InvalidOperationException ("Resource file " + file + ": " + e.Message, e); }
			}
			documents [key] = doc;
			return doc;
		}

		public static XDocument Xml (int id)
		{
			var kind = KindOf (id);
			var name = Name (id);
			if (kind == "animation")
				kind = "anim";
			return name == null ? null : Xml (kind, name);
		}

		public static string FindFile (string kind, string name, string extension = null)
		{
			var folder = Device.ResourcesFolder;
			if (folder == null || !Directory.Exists (folder))
				return null;
			// Folders are tried shortest name first, so the unqualified folder wins whenever it
			// holds the file; Android instead chooses by device configuration.
			foreach (var dir in Directory.GetDirectories (folder).Where (d => Path.GetFileName (d) == kind || Path.GetFileName (d).StartsWith (kind + "-", StringComparison.Ordinal)).OrderBy (d => d.Length)) {
				foreach (var f in Directory.GetFiles (dir, name + ".*"))
					if (extension == null || f.EndsWith (extension, StringComparison.OrdinalIgnoreCase))
						return f;
			}
			return null;
		}

		/// <summary>Properties/AndroidManifest.xml beside the Resources folder, or null.</summary>
		public static string ManifestPath {
			get {
				var res = Device.ResourcesFolder;
				if (res == null)
					return null;
				var p = Path.Combine (Path.GetDirectoryName (Path.GetFullPath (res).TrimEnd (Path.DirectorySeparatorChar)), "Properties", "AndroidManifest.xml");
				return File.Exists (p) ? p : null;
			}
		}

		public static XElement Value (string kind, string name)
		{
			Load ();
			return values.TryGetValue (kind + "/" + name, out var e) ? e : null;
		}

		public static string GetString (int id)
		{
			var name = Name (id);
			if (name == null)
				throw new Android.Content.Res.Resources.NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			var e = Value ("string", name);
			if (e == null)
				throw new Android.Content.Res.Resources.NotFoundException ("String resource " + name + " is not in Resources/values");
			return Unescape (e.Value);
		}

		static string Unescape (string s)
		{
			s = s.Trim ();
			if (s.Length >= 2 && s [0] == '"' && s [s.Length - 1] == '"')
				s = s.Substring (1, s.Length - 2);
			// Only the outer quotes and these escapes are handled; Android also collapses runs of
			// whitespace inside unquoted text and decodes unicode escapes.
			return s.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\t", "\t").Replace ("\\@", "@");
		}

		public static string [] GetStringArray (int id)
		{
			var e = Value ("array", Name (id) ?? "");
			if (e == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Array resource ID #0x" + id.ToString ("x"));
			return e.Elements ("item").Select (i => ResolveText (Unescape (i.Value))).ToArray ();
		}

		public static int GetColor (int id)
		{
			var name = Name (id);
			if (name != null && name.StartsWith ("android:", StringComparison.Ordinal) && frameworkColors.TryGetValue (name.Substring (8), out var fc))
				return fc;
			var e = name == null ? null : Value ("color", name);
			if (e == null) {
				var sel = name == null ? null : Xml ("color", name);
				// A colour state list yields its last item's colour whatever that item's states
				// are; Android returns the list's default colour instead.
				var item = sel?.Root?.Elements ("item").LastOrDefault ();
				var c = (string) item?.Attribute (AndroidNs + "color");
				if (c != null)
					return ParseColorValue (c);
				throw new Android.Content.Res.Resources.NotFoundException ("Color resource ID #0x" + id.ToString ("x"));
			}
			return ParseColorValue (e.Value.Trim ());
		}

		/// <summary>A colour written in XML: #rgb, #argb, #rrggbb, #aarrggbb, @color/x or @android:color/x.</summary>
		public static int ParseColorValue (string s)
		{
			s = s.Trim ();
			if (s.StartsWith ("@android:color/", StringComparison.Ordinal))
				return frameworkColors.TryGetValue (s.Substring (15), out var c) ? c : 0;
			if (s.StartsWith ("@color/", StringComparison.Ordinal))
				return GetColor (Id ("color", s.Substring (7)));
			if (s.StartsWith ("#", StringComparison.Ordinal)) {
				var h = s.Substring (1);
				if (h.Length == 3 || h.Length == 4)
					h = string.Concat (h.Select (ch => new string (ch, 2)));
				if (h.Length == 6)
					h = "ff" + h;
				return unchecked((int) uint.Parse (h, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
			}
			throw new FormatException ("Unknown colour " + s);
		}

		public static float GetDimension (int id)
		{
			var e = Value ("dimen", Name (id) ?? "");
			if (e == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Dimension resource ID #0x" + id.ToString ("x"));
			return ParseDimension (e.Value);
		}

		/// <summary>A dimension written in XML (dp, dip, sp, px, pt, @dimen/x) in pixels.</summary>
		public static float ParseDimension (string s)
		{
			s = s.Trim ();
			if (s.StartsWith ("@dimen/", StringComparison.Ordinal))
				return GetDimension (Id ("dimen", s.Substring (7)));
			if (s == "match_parent" || s == "fill_parent")
				return -1;
			if (s == "wrap_content")
				return -2;
			int i = 0;
			while (i < s.Length && (char.IsDigit (s [i]) || s [i] == '.' || s [i] == '-'))
				i++;
			var number = float.Parse (s.Substring (0, i), CultureInfo.InvariantCulture);
			// Here sp is scaled exactly like dp, so a user's font scale has no effect. Units such
			// as in or mm fall to the default case and stay unscaled, while Android converts them.
			switch (s.Substring (i)) {
			case "dp": case "dip": case "sp": return number * Density;
			case "pt": return number * Density * 160f / 72f;
			default: return number;
			}
		}

		public static bool GetBoolean (int id)
		{
			var e = Value ("bool", Name (id) ?? "");
			if (e == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Boolean resource ID #0x" + id.ToString ("x"));
			return e.Value.Trim () == "true";
		}

		public static int GetInteger (int id)
		{
			var e = Value ("integer", Name (id) ?? "");
			if (e == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Integer resource ID #0x" + id.ToString ("x"));
			return int.Parse (e.Value.Trim (), CultureInfo.InvariantCulture);
		}

		/// <summary>Text written in XML: a literal or @string/x.</summary>
		public static string ResolveText (string s)
		{
			if (s == null)
				return null;
			if (s.StartsWith ("@string/", StringComparison.Ordinal))
				return GetString (Id ("string", s.Substring (8)));
			if (s.StartsWith ("@android:string/", StringComparison.Ordinal))
				return s.Substring (16);
			return s.Replace ("\\n", "\n").Replace ("\\'", "'");
		}

		/// <summary>The id that an "@kind/name" reference names (0 for anything else).</summary>
		public static int ResolveReference (string s)
		{
			if (s == null || !s.StartsWith ("@", StringComparison.Ordinal))
				return 0;
			var t = s.TrimStart ('@').Replace ("+", "");
			var slash = t.IndexOf ('/');
			if (slash < 0)
				return 0;
			var kind = t.Substring (0, slash);
			var name = t.Substring (slash + 1);
			if (kind.StartsWith ("android:", StringComparison.Ordinal))
				return Id (kind.Substring (8), "android:" + name);
			return kind == "id" ? IdOrNew ("id", name) : Id (kind, name);
		}
	}
}
