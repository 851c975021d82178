using Galrolia.Core.Business;

namespace Galrolia.Core.Utils
{
    /// <summary>
    /// The bug-reporting and survey tool. The platform implements it (the app's
    /// DravavexDroidUtils) and registers it in <see cref="Instance"/>; until then nothing is reported.
    /// </summary>
    public abstract class DravavexUtils
    {
        static DravavexUtils instance;

        public static DravavexUtils Instance
        {
            get { return instance ?? (instance = new NoReporting()); }
            set { instance = value; }
        }

        /// <summary>The user's name as the tool shows it.</summary>
        public string UserName => Preferences.Instance.EmployeeName ?? LoggedUser.Instance.Username;

        public string UserEmail => LoggedUser.Instance.VEmail;

        public abstract void InitializeDravavex();

        public abstract void IdentifyUser();

        public abstract void Logout();

        public abstract void LogUserEventWithName(string eventName);

        public abstract void SetUserAttribute(string value, string key);

        public abstract void RemoveUserAttribute(string key);

        public abstract void SetUserData(string data);

        public abstract void ShowSurveyWithToken();

        public abstract bool HasSurveyResponded();

        public abstract void SetDravavexPromptVisibility(bool isEnable);

        /// <summary>Gives the tool the user's company, login and language.</summary>
        public void SetUserAttributes()
        {
            Preferences preferences = Preferences.Instance;
            SetUserAttribute(preferences.FldCustomerName, "Company");
            SetUserAttribute(preferences.EmployeeLogin, "Login");
            SetUserAttribute(LoggedUser.Instance.Language?.LanguageName, "Language");
            if (LoggedUser.Instance.RealUser != null)
            {
                SetUserAttribute(LoggedUser.Instance.RealUser.EmployeeLogin, "Deputy");
            }
            else
            {
                RemoveUserAttribute("Deputy");
            }
        }

        /// <summary>Used while the platform has registered no tool: reports nothing.</summary>
        class NoReporting : DravavexUtils
        {
            public override void InitializeDravavex() { }
            public override void IdentifyUser() { }
            public override void Logout() { }
            public override void LogUserEventWithName(string eventName) { }
            public override void SetUserAttribute(string value, string key) { }
            public override void RemoveUserAttribute(string key) { }
            public override void SetUserData(string data) { }
            public override void ShowSurveyWithToken() { }
            public override bool HasSurveyResponded() => false;
            public override void SetDravavexPromptVisibility(bool isEnable) { }
        }
    }
}
