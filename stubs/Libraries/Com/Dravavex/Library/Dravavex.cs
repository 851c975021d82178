// Stand-in for the bug-reporting library's entry point Com.Dravavex.Library.Dravavex (no part holds it):
// start-up through Builder and the user calls the app makes; reporting goes nowhere.
namespace Com.Dravavex.Library
{
	public partial class Dravavex
	{
		public static string UserData { get; set; }

		public static void IdentifyUser (string name, string email) { }

		public static void LogUserEvent (string name) { }

		public static void SetUserAttribute (string key, string value) { }

		public static void RemoveUserAttribute (string key) { }

		public static void LogoutUser () { }

		public partial class Builder
		{
			public Builder (global::Android.App.Application application, string applicationToken) { }

			public Builder SetInvocationEvents (params global::Com.Dravavex.Library.Invocation.DravavexInvocationEvent [] events) => this;

			public void Build () { }
		}
	}
}
