// The console host: starts the app on the stand-in device and lets a person drive it by typed commands
// (see HostSession.Commands), printing the top screen after each.
using System;

namespace AndroidHost
{
	static partial class Program
	{
		static int Main (string [] args)
		{
			HostOptions options;
			try {
				options = HostOptions.Parse (args);
			} catch (ArgumentException e) {
				Console.Error.WriteLine (e.Message);
				return 2;
			}
			var session = new HostSession (options);
			try {
				session.Run (Console.In, Console.Out, Console.IsInputRedirected);
			} catch (Exception e) {
				Console.Out.Flush ();
				Console.Error.WriteLine ("The app stopped: " + e);
				return 1;
			}
			return 0;
		}
	}
}
