// Stand-in for Android's system services (Context.GetSystemService): one plain object per service name.
using System;
using System.Collections.Generic;
using Android.Content;

namespace AndroidStandIn
{
	public static partial class Services
	{
		static readonly Dictionary<string, Java.Lang.Object> shared = new Dictionary<string, Java.Lang.Object> ();

		public static Java.Lang.Object Get (Context context, string name)
		{
			switch (name) {
			case Context.LayoutInflaterService:
				return Android.Views.LayoutInflater.From (context);
			case Context.InputMethodService:
				return Shared (name, () => new Android.Views.InputMethods.InputMethodManager ());
			case Context.WindowService:
				return Shared (name, () => new WindowManagerImpl ());
			case Context.ClipboardService:
				return Shared (name, () => new Android.Content.ClipboardManager ());
			case Context.LocationService:
				return Shared (name, () => new Android.Locations.LocationManager ());
			// Any other service name gives null here, while Android returns a manager for many
			// more services, such as Context.AlarmService.
			default:
				return null;
			}
		}

		static Java.Lang.Object Shared (string name, Func<Java.Lang.Object> create)
		{
			lock (shared) {
				if (!shared.TryGetValue (name, out var o))
					shared [name] = o = create ();
				return o;
			}
		}
	}
}
