// Stand-in for Android's drawable inflation (Drawable.createFromXml and the image decoders): <shape>, <layer-list>
// (with item ids), <selector>, <rotate>, <bitmap>, <inset>, <color> XML drawables and image files from the
// app's Resources/; art the Resource class names that has no file is a blank placeholder.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace AndroidStandIn
{
	public static partial class XmlDrawables
	{
		static readonly XNamespace A = ResourceTable.AndroidNs;

		public static Drawable Load (int id, Android.Content.Res.Resources res)
		{
			var kind = ResourceTable.KindOf (id);
			var name = ResourceTable.Name (id);
			if (name == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Drawable resource ID #0x" + id.ToString ("x"));
			if (kind == "color")
				return new ColorDrawable (new Color (ResourceTable.GetColor (id)));
			var file = ResourceTable.FindFile (kind ?? "drawable", name) ?? ResourceTable.FindFile ("drawable", name) ?? ResourceTable.FindFile ("mipmap", name);
			if (file != null && file.EndsWith (".xml", StringComparison.OrdinalIgnoreCase))
				return FromElement (XDocument.Load (file).Root, res);
			if (file != null) {
				var bmp = Bitmap.FromEncoded (File.ReadAllBytes (file)) ?? Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888);
				return new BitmapDrawable (res, bmp) { Source = "@" + kind + "/" + name };
			}
			// A resource ID with a name but no file gives a blank 48x48 bitmap here, whereas
			// Android throws Resources.NotFoundException.
			return new BitmapDrawable (res, Bitmap.CreateBitmap (48, 48, Bitmap.Config.Argb8888)) { Source = "@" + kind + "/" + name };
		}

		/// <summary>A drawable named by an XML attribute: @drawable/x, @color/x, @mipmap/x or #colour.</summary>
		public static Drawable FromAttribute (string value, Android.Content.Res.Resources res)
		{
			if (value == null || value == "@null")
				return null;
			if (value.StartsWith ("#", StringComparison.Ordinal) || value.StartsWith ("@android:color/", StringComparison.Ordinal))
				return new ColorDrawable (new Color (ResourceTable.ParseColorValue (value)));
			// Theme attribute references give no drawable here, whereas Android resolves them
			// against the current theme.
			if (value.StartsWith ("?", StringComparison.Ordinal))
				return null;
			var id = ResourceTable.ResolveReference (value);
			if (id == 0)
				return value.StartsWith ("@android:", StringComparison.Ordinal) ? null : throw new Android.Content.Res.Resources.NotFoundException ("Resource " + value);
			return Load (id, res);
		}

		static Drawable Child (XElement item, Android.Content.Res.Resources res)
		{
			var d = (string) item.Attribute (A + "drawable");
			if (d != null)
				return FromAttribute (d, res);
			var inner = item.Elements ().FirstOrDefault ();
			return inner == null ? null : FromElement (inner, res);
		}

		public static Drawable FromElement (XElement e, Android.Content.Res.Resources res)
		{
			switch (e.Name.LocalName) {
			case "shape": {
				var g = new GradientDrawable ();
				switch ((string) e.Attribute (A + "shape")) {
				case "oval": g.SetShape (ShapeType.Oval); break;
				case "line": g.SetShape (ShapeType.Line); break;
				case "ring": g.SetShape (ShapeType.Ring); break;
				}
				foreach (var c in e.Elements ()) {
					switch (c.Name.LocalName) {
					case "solid":
						if (c.Attribute (A + "color") is XAttribute sc)
							g.SetColor (new Color (ResourceTable.ParseColorValue (sc.Value)));
						break;
					case "stroke":
						g.SetStroke ((int) ResourceTable.ParseDimension ((string) c.Attribute (A + "width") ?? "0"), new Color (c.Attribute (A + "color") is XAttribute kc ? ResourceTable.ParseColorValue (kc.Value) : 0));
						break;
					case "corners":
						if (c.Attribute (A + "radius") is XAttribute r)
							g.SetCornerRadius (ResourceTable.ParseDimension (r.Value));
						break;
					case "gradient":
						var cols = new [] { "startColor", "centerColor", "endColor" }.Select (n => c.Attribute (A + n)).Where (a => a != null).Select (a => ResourceTable.ParseColorValue (a.Value)).ToArray ();
						g.SetColors (cols);
						break;
					case "size":
						g.SetSize ((int) ResourceTable.ParseDimension ((string) c.Attribute (A + "width") ?? "-1px"), (int) ResourceTable.ParseDimension ((string) c.Attribute (A + "height") ?? "-1px"));
						break;
					}
				}
				return g;
			}
			case "layer-list": {
				var l = new LayerDrawable (new Drawable [0]);
				foreach (var item in e.Elements ().Where (x => x.Name.LocalName == "item")) {
					var idAttr = (string) item.Attribute (A + "id");
					l.AddLayer (idAttr == null ? 0 : ResourceTable.ResolveReference (idAttr), Child (item, res));
				}
				return l;
			}
			case "selector": {
				var s = new StateListDrawable ();
				foreach (var item in e.Elements ().Where (x => x.Name.LocalName == "item")) {
					var states = item.Attributes ().Where (a => a.Name.Namespace == A && a.Name.LocalName.StartsWith ("state_", StringComparison.Ordinal))
						.Select (a => {
							var id = ResourceTable.Id ("attr", "android:" + a.Name.LocalName);
							return a.Value == "true" ? id : -id;
						}).ToArray ();
					var colorAttr = (string) item.Attribute (A + "color");
					s.AddState (states, colorAttr != null ? new ColorDrawable (new Color (ResourceTable.ParseColorValue (colorAttr))) : Child (item, res));
				}
				return s;
			}
			case "rotate":
				// Only the child is taken; the fromDegrees, toDegrees and pivot attributes that
				// Android's RotateDrawable reads are ignored.
				return new RotateDrawable { Drawable = Child (e, res) };
			case "inset":
			case "ripple":
				// The child is returned unwrapped, so no inset padding and no ripple touch effect
				// is applied, unlike Android's InsetDrawable and RippleDrawable.
				return Child (e, res) ?? new ColorDrawable (Color.Transparent);
			case "bitmap":
				return FromAttribute ((string) e.Attribute (A + "src"), res);
			case "color":
				return new ColorDrawable (new Color (ResourceTable.ParseColorValue ((string) e.Attribute (A + "color") ?? "#00000000")));
			default:
				// vector and other drawables: drawn art, so a blank placeholder
				return new BitmapDrawable (res, Bitmap.CreateBitmap (48, 48, Bitmap.Config.Argb8888)) { Source = e.Name.LocalName };
			}
		}
	}
}
