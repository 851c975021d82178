/*
 * Connects the shared DravavexUtils base to the Dravavex Android library, with each override
 * forwarding to a static Dravavex, BugReporting or Surveys call. InitializeDravavex builds the SDK
 * against the application instance with no invocation events. IdentifyUser later turns shake
 * invocation on only when the user's reporting-tool preference allows it.
 */
using com.evvonex.spendcatcher;
using Com.Dravavex.Bug;
using Com.Dravavex.Library;
using Com.Dravavex.Library.Invocation;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using System.Threading.Tasks;
using Com.Dravavex.Survey;
using Java.Math;

namespace com.evvonex.spendcatcher
{
    public class DravavexDroidUtils : DravavexUtils
    {
        public override void InitializeDravavex()
        {
            new Dravavex.Builder(GalroliaApplication.Instance, "YOUR_DRAVAVEX_APP_TOKEN")
                .SetInvocationEvents(DravavexInvocationEvent.None)
                .Build();
        }

        /// <summary>
        /// Runs in a fixed order: log out through Instance, identify with the base's UserName and
        /// UserEmail, apply the reporting-tool preference, set bug-reporting options, then push
        /// attributes through the core DravavexUtils instance.
        /// </summary>
        public override void IdentifyUser()
        {
            Instance.Logout();
            Dravavex.IdentifyUser(UserName, UserEmail);

            SetDravavexPromptVisibility(Galrolia.Core.Business.Preferences.Instance.EnableDravaVexReportingTool);
            
            BugReporting.SetOptions(new int[] { 2 });
            Galrolia.Core.Utils.DravavexUtils.Instance.SetUserAttributes();
        }

        public override void LogUserEventWithName(string eventName)
        {
            Dravavex.LogUserEvent(eventName);
        }

        /// <summary>
        /// The delay is not awaited, so this returns at once and the survey is requested about two
        /// seconds later on a continuation.
        /// </summary>
        public override void ShowSurveyWithToken()
        {
            Task.Delay(2000).ContinueWith(t => Surveys.ShowSurvey(""));
        }

        /// <summary>
        /// The signature takes value before key; the library call receives them as key, value.
        /// </summary>
        public override void SetUserAttribute(string value, string key)
        {
            Dravavex.SetUserAttribute(key, value);
        }

        public override void SetUserData(string data)
        {
            Dravavex.UserData = data;
        }

        public override bool HasSurveyResponded()
        {
            return Surveys.HasRespondToSurvey("");
        }

        public override void RemoveUserAttribute(string key)
        {
            Dravavex.RemoveUserAttribute(key);
        }

        public override void Logout()
        {
            Dravavex.LogoutUser();
        }

        /// <summary>
        /// True enables shake-to-report; false removes every invocation event.
        /// </summary>
        public override void SetDravavexPromptVisibility(bool isEnable)
        {
            if (isEnable)
            {
                BugReporting.SetInvocationEvents(DravavexInvocationEvent.Shake);
            }
            else
            {
                BugReporting.SetInvocationEvents(DravavexInvocationEvent.None);
            }
        }
    }
}
