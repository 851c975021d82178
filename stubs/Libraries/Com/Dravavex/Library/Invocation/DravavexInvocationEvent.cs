// Stand-in for the bug-reporting library's Com.Dravavex.Library.Invocation.DravavexInvocationEvent (no part holds
// it): the gestures that open the reporter.
namespace Com.Dravavex.Library.Invocation
{
	public enum DravavexInvocationEvent
	{
		None,
		Shake,
	}
}
