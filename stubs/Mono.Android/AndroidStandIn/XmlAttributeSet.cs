// Stand-in for Android's compiled XML attribute set (android.util.AttributeSet over a layout element):
// reads the element's attributes by local name (android:, app: or no prefix).
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Util;

namespace AndroidStandIn
{
	public partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		public XmlAttributeSet (XElement element) { Element = element; }

		public XElement Element { get; }

		/// <summary>The raw value of an attribute (android:, app: or no namespace); null if absent.</summary>
		public string Get (string localName)
		{
			var a = Element.Attribute (ResourceTable.AndroidNs + localName) ?? Element.Attribute (ResourceTable.AppNs + localName) ?? Element.Attribute (localName);
			return a?.Value;
		}

		public string Text (string localName) => ResourceTable.ResolveText (Get (localName));

		public int Dimension (string localName, int fallback)
		{
			var v = Get (localName);
			return v == null ? fallback : (int) ResourceTable.ParseDimension (v);
		}

		public bool Bool (string localName, bool fallback)
		{
			var v = Get (localName);
			return v == null ? fallback : v == "true";
		}

		public int AttributeCount => Element.Attributes ().Count ();
		public string GetAttributeName (int index) => Element.Attributes ().ElementAt (index).Name.LocalName;
		public string GetAttributeValue (int index) => Element.Attributes ().ElementAt (index).Value;
		public string GetAttributeValue (string @namespace, string name)
			=> Element.Attribute (XName.Get (name, @namespace ?? ""))?.Value;
		public int GetAttributeResourceValue (string @namespace, string attribute, int defaultValue)
		{
			var v = GetAttributeValue (@namespace, attribute);
			var id = ResourceTable.ResolveReference (v);
			return id == 0 ? defaultValue : id;
		}
		public int GetAttributeIntValue (string @namespace, string attribute, int defaultValue)
			=> int.TryParse (GetAttributeValue (@namespace, attribute), out var i) ? i : defaultValue;
		public bool GetAttributeBooleanValue (string @namespace, string attribute, bool defaultValue)
		{
			var v = GetAttributeValue (@namespace, attribute);
			return v == null ? defaultValue : v == "true";
		}
		public string IdAttribute => Get ("id");
		public string ClassAttribute => Get ("class");
		/// <summary>
		/// Gives only the element name, whereas Android describes the file and line number of the
		/// position.
		/// </summary>
		public string PositionDescription => Element.Name.LocalName;
	}
}
