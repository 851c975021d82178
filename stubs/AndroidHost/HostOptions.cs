// The host's start options (what a device and its owner decide: the app's data folder, the server the app talks
// to, refused permissions, no network, the device's position).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace AndroidHost
{
	public sealed partial class HostOptions
	{
		/// <summary>The app's data folder (preferences, files); default ./appdata.</summary>
		public string DataFolder { get; set; } = "appdata";
		/// <summary>The Galrolia server's base URL; null keeps the app's own setting.</summary>
		public string ServerUrl { get; set; }
		/// <summary>Permissions the user refuses (android.permission.CAMERA or just CAMERA).</summary>
		public List<string> Denied { get; } = new List<string> ();
		public bool Offline { get; set; }
		public (double Latitude, double Longitude)? Location { get; set; }

		public const string Usage = "usage: AndroidHost [--data <folder>] [--server <url>] [--deny <permission>]... [--offline] [--location <lat,lng>]";

		/// <summary>Reads the command line; throws ArgumentException with the usage on a bad one.</summary>
		public static HostOptions Parse (string [] args)
		{
			var o = new HostOptions ();
			for (int i = 0; i < args.Length; i++) {
				string Value () => i + 1 < args.Length ? args [++i] : throw new ArgumentException (args [i] + " needs a value\n" + Usage);
				switch (args [i]) {
				case "--data":
					o.DataFolder = Value ();
					break;
				case "--server":
					o.ServerUrl = Value ();
					break;
				case "--deny":
					o.Denied.Add (Value ());
					break;
				case "--offline":
					o.Offline = true;
					break;
				case "--location":
					var parts = Value ().Split (',');
					if (parts.Length != 2
						|| !double.TryParse (parts [0].Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
						|| !double.TryParse (parts [1].Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
						throw new ArgumentException ("--location needs <lat,lng>\n" + Usage);
					o.Location = (lat, lng);
					break;
				default:
					throw new ArgumentException ("unknown option " + args [i] + "\n" + Usage);
				}
			}
			return o;
		}
	}
}
