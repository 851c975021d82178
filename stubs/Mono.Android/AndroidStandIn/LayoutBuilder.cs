// Stand-in for Android's layout inflation (LayoutInflater's XML walk): builds views from the app's
// Resources/layout/<name>.xml by tag (framework, androidx.*, com.google.android.material.*, the app's own classes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace AndroidStandIn
{
	public static partial class LayoutBuilder
	{
		static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type> ();

		// Java package prefixes whose C# namespace is not just the capitalised package
		static readonly (string java, string cs) [] packageMap = {
			("com.google.android.material.", "Google.Android.Material."),
			("androidx.", "AndroidX."),
			("com.github.chrisbanes.photoview.", "ImageViews.Photo."),
			("com.google.android.flexbox.", "Android.Flexbox."),
		};

		public static View Inflate (Context context, int layoutId, ViewGroup root, bool attachToRoot)
		{
			var name = ResourceTable.Name (layoutId);
			var doc = name == null ? null : ResourceTable.Xml ("layout", name);
			if (doc?.Root == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Layout resource ID #0x" + layoutId.ToString ("x")
					+ (name == null ? "" : " (" + name + "): no file Resources/layout/" + name + ".xml"));
			return Inflate (context, doc.Root, root, attachToRoot);
		}

		public static View Inflate (Context context, XElement rootElement, ViewGroup root, bool attachToRoot)
		{
			if (rootElement.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				foreach (var child in rootElement.Elements ())
					AddChild (context, root, child);
				return root;
			}
			var view = Build (context, rootElement);
			var attrs = new XmlAttributeSet (rootElement);
			if (root != null) {
				var lp = root.GenerateLayoutParams (attrs);
				if (attachToRoot) {
					root.AddView (view, lp);
					return root;
				}
				view.LayoutParameters = lp;
			} else if (view.LayoutParameters == null) {
				// With no root, a view without layout parameters gets margin parameters from its
				// layout_width and layout_height, with match-parent and wrap-content when they are
				// absent. Android's inflater leaves the root view's layout parameters null in this
				// case.
				view.LayoutParameters = new ViewGroup.MarginLayoutParams (attrs.Dimension ("layout_width", ViewGroup.LayoutParams.MatchParent), attrs.Dimension ("layout_height", ViewGroup.LayoutParams.WrapContent));
			}
			return view;
		}

		static void AddChild (Context context, ViewGroup parent, XElement e)
		{
			var tag = e.Name.LocalName;
			// Both tags are dropped here. Android's inflater instead makes the parent request
			// focus for requestFocus, or sets a keyed tag on the parent for tag.
			if (tag == "requestFocus" || tag == "tag")
				return;
			if (tag == "include") {
				var layout = (string) e.Attribute ("layout");
				var id = ResourceTable.ResolveReference (layout);
				var doc = ResourceTable.Xml ("layout", ResourceTable.Name (id) ?? "");
				if (doc?.Root == null)
					throw new InflateException ("<include> names " + layout + ", which has no file");
				if (doc.Root.Name.LocalName == "merge") {
					foreach (var c in doc.Root.Elements ())
						AddChild (context, parent, c);
					return;
				}
				var included = Build (context, doc.Root);
				var inc = new XmlAttributeSet (e);
				if (inc.Get ("id") is string incId)
					included.Id = ResourceTable.ResolveReference (incId);
				if (inc.Get ("visibility") != null)
					included.ApplyXmlAttributes (new XmlAttributeSet (new XElement ("include", e.Attributes ().Where (a => a.Name.LocalName == "visibility"))));
				var useOwn = inc.Get ("layout_width") != null && inc.Get ("layout_height") != null;
				parent.AddView (included, parent.GenerateLayoutParams (useOwn ? inc : new XmlAttributeSet (doc.Root)));
				return;
			}
			var view = Build (context, e);
			parent.AddView (view, parent.GenerateLayoutParams (new XmlAttributeSet (e)));
		}

		static View Build (Context context, XElement e)
		{
			var attrs = new XmlAttributeSet (e);
			var tag = e.Name.LocalName;
			if (tag == "view")
				tag = attrs.Get ("class") ?? "View";
			View view;
			if (tag == "fragment" || tag == "androidx.fragment.app.FragmentContainerView") {
				// A fragment tag becomes a FrameLayout that the fragment is added into. Android's
				// inflater puts the fragment's own view in the tag's place.
				view = new Android.Widget.FrameLayout (context);
				view.ApplyXmlAttributes (attrs);
				var cls = attrs.Get ("name") ?? attrs.Get ("class");
				if (cls != null) {
					var type = FindType (cls, typeof (AndroidX.Fragment.App.Fragment));
					if (type == null)
						throw new InflateException ("Binary XML: no fragment class " + cls);
					var fragment = (AndroidX.Fragment.App.Fragment) Activator.CreateInstance (type);
					if (context is AndroidX.Fragment.App.FragmentActivity fa)
						fa.SupportFragmentManager.AddInline (fragment, (ViewGroup) view, attrs.Get ("tag"));
				}
				return view;
			}
			var viewType = FindType (tag, typeof (View));
			if (viewType == null)
				throw new InflateException ("Binary XML: Error inflating class " + tag + " (no such view class)");
			view = Create (viewType, context, attrs);
			view.ApplyXmlAttributes (attrs);
			if (view is ViewGroup group)
				foreach (var c in e.Elements ())
					AddChild (context, group, c);
			view.FinishInflate ();
			return view;
		}

		static View Create (Type type, Context context, XmlAttributeSet attrs)
		{
			try {
				var c2 = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (Context), typeof (Android.Util.IAttributeSet) }, null);
				if (c2 != null)
					return (View) c2.Invoke (new object [] { context, attrs });
				// The Context-only constructor is a fallback in this stub. Android's inflater
				// looks up only the (Context, AttributeSet) constructor and fails to inflate
				// without it.
				var c1 = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (Context) }, null);
				if (c1 != null)
					return (View) c1.Invoke (new object [] { context });
			} catch (TargetInvocationException ex) {
				throw new InflateException ("Binary XML: Error inflating class " + type.FullName + ": " + ex.InnerException?.Message, ex.InnerException);
			}
			throw new InflateException ("Binary XML: class " + type.FullName + " has no (Context, IAttributeSet) constructor");
		}

		/// <summary>Finds the managed class an XML tag or class attribute names.</summary>
		public static Type FindType (string name, Type baseType)
		{
			lock (typeCache) {
				if (typeCache.TryGetValue (name, out var cached))
					return cached;
				var t = Search (name, baseType);
				typeCache [name] = t;
				return t;
			}
		}

		static IEnumerable<Type> AllTypes ()
		{
			var asms = new List<Assembly> ();
			if (Device.AppAssembly != null) {
				asms.Add (Device.AppAssembly);
				// the libraries the app references may not be loaded yet
				foreach (var name in Device.AppAssembly.GetReferencedAssemblies ()) {
					if (name.Name.StartsWith ("System", StringComparison.Ordinal) || name.Name.StartsWith ("Microsoft", StringComparison.Ordinal) || name.Name == "netstandard" || name.Name == "mscorlib")
						continue;
					try { asms.Add (Assembly.Load (name)); } catch (System.IO.IOException) { } catch (BadImageFormatException) { }
				}
				// and the libraries shipped beside it (as in the package)
				var dir = string.IsNullOrEmpty (Device.AppAssembly.Location) ? null : System.IO.Path.GetDirectoryName (Device.AppAssembly.Location);
				if (dir != null)
					foreach (var file in System.IO.Directory.GetFiles (dir, "*.dll")) {
						var n = System.IO.Path.GetFileNameWithoutExtension (file);
						if (n.StartsWith ("System", StringComparison.Ordinal) || n.StartsWith ("Microsoft", StringComparison.Ordinal) || asms.Any (a => a.GetName ().Name == n))
							continue;
						try { asms.Add (Assembly.Load (AssemblyName.GetAssemblyName (file))); } catch (System.IO.IOException) { } catch (BadImageFormatException) { }
					}
			}
			asms.AddRange (AppDomain.CurrentDomain.GetAssemblies ().Where (a => !asms.Contains (a) && !a.IsDynamic));
			foreach (var a in asms) {
				Type [] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where (x => x != null).ToArray (); }
				foreach (var t in types)
					yield return t;
			}
		}

		static Type Search (string name, Type baseType)
		{
			var candidates = AllTypes ().Where (t => baseType.IsAssignableFrom (t) && !t.IsAbstract).ToList ();
			if (!name.Contains ('.')) {
				foreach (var ns in new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }) {
					var t = typeof (View).Assembly.GetType (ns + name);
					if (t != null)
						return t;
				}
			}
			var exact = candidates.FirstOrDefault (t => t.FullName == name);
			if (exact != null)
				return exact;
			var registered = candidates.FirstOrDefault (t => t.GetCustomAttributes (typeof (Android.Runtime.RegisterAttribute), false)
				.OfType<Android.Runtime.RegisterAttribute> ().Any (r => r.Name?.Replace ('/', '.') == name));
			if (registered != null)
				return registered;
			var csName = name;
			foreach (var (java, cs) in packageMap)
				if (name.StartsWith (java, StringComparison.Ordinal)) {
					csName = cs + name.Substring (java.Length);
					break;
				}
			var byName = candidates.FirstOrDefault (t => string.Equals (t.FullName, csName, StringComparison.OrdinalIgnoreCase));
			if (byName != null)
				return byName;
			// A name that no earlier rule matched still resolves when exactly one non-nested class
			// of the requested base type has the same simple name, and the match above ignores
			// case. Android's inflater loads only the exact class name and fails otherwise.
			var simple = name.Substring (name.LastIndexOf ('.') + 1);
			var same = candidates.Where (t => t.Name == simple && !t.IsNested).ToList ();
			return same.Count == 1 ? same [0] : null;
		}
	}
}
