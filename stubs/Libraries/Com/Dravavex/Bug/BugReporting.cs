// Stand-in for the bug-reporting library's Com.Dravavex.Bug.BugReporting (no part holds it): the reporter's
// settings; reporting goes nowhere.
namespace Com.Dravavex.Bug
{
	public partial class BugReporting
	{
		public static void SetInvocationEvents (params global::Com.Dravavex.Library.Invocation.DravavexInvocationEvent [] events) { }

		public static void SetOptions (params int [] options) { }
	}
}
