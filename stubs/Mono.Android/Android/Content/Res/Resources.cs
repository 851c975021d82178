// Stand-in for Android.Content.Res.Resources (Android platform): values and drawables from the app's Resources/
// folder (AndroidStandIn.ResourceTable), the fixed display metrics.
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources ();

		protected Resources () { }
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Resources System => Instance;

		public virtual DisplayMetrics DisplayMetrics => DisplayMetrics.Current;
		public virtual Configuration Configuration => new Configuration ();

		public virtual string GetString (int id) => AndroidStandIn.ResourceTable.GetString (id);
		public virtual string GetString (int id, params Java.Lang.Object [] formatArgs)
			=> Java.Lang.String.Format (GetString (id), formatArgs);
		public virtual Java.Lang.ICharSequence GetText (int id) => new Java.Lang.String (GetString (id));
		public virtual string [] GetStringArray (int id) => AndroidStandIn.ResourceTable.GetStringArray (id);
		/// <summary>
		/// Ignores quantity and treats the id as a plain string; Android picks the plural form for
		/// the quantity.
		/// </summary>
		public virtual string GetQuantityString (int id, int quantity, params Java.Lang.Object [] formatArgs) => GetString (id, formatArgs);
		public virtual Color GetColor (int id) => new Color (AndroidStandIn.ResourceTable.GetColor (id));
		public virtual Color GetColor (int id, Theme theme) => new Color (AndroidStandIn.ResourceTable.GetColor (id));
		/// <summary>
		/// Always one colour; Android reads a selector's per-state colours.
		/// </summary>
		public virtual ColorStateList GetColorStateList (int id) => ColorStateList.ValueOf (GetColor (id));
		public virtual ColorStateList GetColorStateList (int id, Theme theme) => GetColorStateList (id);
		public virtual float GetDimension (int id) => AndroidStandIn.ResourceTable.GetDimension (id);
		/// <summary>
		/// Math.Round rounds halves to even and can give 0; Android rounds halves away from zero
		/// and gives at least 1 pixel for any nonzero size.
		/// </summary>
		public virtual int GetDimensionPixelSize (int id) => (int) Math.Round (AndroidStandIn.ResourceTable.GetDimension (id));
		public virtual int GetDimensionPixelOffset (int id) => (int) AndroidStandIn.ResourceTable.GetDimension (id);
		public virtual bool GetBoolean (int id) => AndroidStandIn.ResourceTable.GetBoolean (id);
		public virtual int GetInteger (int id) => AndroidStandIn.ResourceTable.GetInteger (id);
		public virtual Drawable GetDrawable (int id) => GetDrawable (id, null);
		public virtual Drawable GetDrawable (int id, Theme theme) => AndroidStandIn.XmlDrawables.Load (id, this);
		public virtual string GetResourceName (int resid) => AndroidStandIn.Device.PackageName + ":" + AndroidStandIn.ResourceTable.KindOf (resid) + "/" + AndroidStandIn.ResourceTable.Name (resid);
		public virtual string GetResourceEntryName (int resid) => AndroidStandIn.ResourceTable.Name (resid);
		public virtual string GetResourceTypeName (int resid) => AndroidStandIn.ResourceTable.KindOf (resid);

		/// <summary>The id of a resource by name and kind ("drawable", "string"...); 0 when there is none.</summary>
		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name == null)
				return 0;
			var slash = name.IndexOf ('/');
			if (slash > 0) {
				defType = name.Substring (0, slash);
				name = name.Substring (slash + 1);
			}
			var colon = defType?.IndexOf (':') ?? -1;
			if (colon >= 0) {
				defPackage = defType.Substring (0, colon);
				defType = defType.Substring (colon + 1);
			}
			// the framework's own resources (package "android") are the ones named "android:x"
			return AndroidStandIn.ResourceTable.Id (defType, defPackage == "android" ? "android:" + name : name);
		}

		public virtual System.IO.Stream OpenRawResource (int id)
		{
			var file = AndroidStandIn.ResourceTable.FindFile ("raw", AndroidStandIn.ResourceTable.Name (id) ?? "");
			if (file == null)
				throw new NotFoundException ("Raw resource ID #0x" + id.ToString ("x"));
			return global::System.IO.File.OpenRead (file);
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException () { }
			public NotFoundException (string name) : base (name) { }
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object
		{
			internal Theme () { }
			/// <summary>
			/// Always false; Android looks the attribute up in the theme.
			/// </summary>
			public bool ResolveAttribute (int resid, TypedValue outValue, bool resolveRefs) => false;
		}
	}
}
