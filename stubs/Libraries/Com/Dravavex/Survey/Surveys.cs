// Stand-in for the bug-reporting library's Com.Dravavex.Survey.Surveys (no part holds it): there are no surveys
// here, so none is shown and none has been answered.
namespace Com.Dravavex.Survey
{
	public partial class Surveys
	{
		public static void ShowSurvey (string token) { }

		public static bool HasRespondToSurvey (string token) => false;
	}
}
