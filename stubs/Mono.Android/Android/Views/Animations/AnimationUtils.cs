// Stand-in for Android.Views.Animations.AnimationUtils (Android platform): loads an anim resource as an animation
// that completes at once.
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
	public partial class AnimationUtils : Java.Lang.Object
	{
		public AnimationUtils () { }

		public static Animation LoadAnimation (Android.Content.Context context, int id)
		{
			var doc = AndroidStandIn.ResourceTable.Xml ("anim", AndroidStandIn.ResourceTable.Name (id) ?? "");
			if (doc?.Root == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Animation resource ID #0x" + id.ToString ("x"));
			var d = (string) doc.Root.Attribute (AndroidStandIn.ResourceTable.AndroidNs + "duration");
			// Only the root's duration is read here, unlike Android, which builds the typed
			// animation with all its attributes.
			return new XmlAnimation { Name = AndroidStandIn.ResourceTable.Name (id), Duration = long.TryParse (d, out var ms) ? ms : 0 };
		}

		sealed class XmlAnimation : Animation
		{
			public string Name;
		}
	}
}
