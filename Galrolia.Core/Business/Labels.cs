using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Sync;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The texts of the app in the user's language, from the server (GET labels), kept in the
    /// data folder. A label the server has no text for shows its name.
    /// </summary>
    public partial class Labels
    {
        const string CacheName = "labels";

        static readonly Labels instance = new Labels();

        volatile LabelSet current = new LabelSet();

        public static Labels Instance => instance;

        /// <summary>The label's text for the signed-in user (or the default language before sign-in).</summary>
        public static string GetLoggedUserLabel(LabelEnum label) => instance.GetLabel(label);

        /// <summary>True once texts have been loaded.</summary>
        public bool Loaded => current.Texts != null;

        /// <summary>The language of the loaded texts.</summary>
        public int LanguageID => current.LanguageID;

        public string GetLabel(LabelEnum label) => GetLabel(label.ToString());

        /// <summary>The text of a label by its name; the name itself when there is no text.</summary>
        public string GetLabel(string name)
        {
            Dictionary<string, string> texts = current.Texts;
            return texts != null && name != null && texts.TryGetValue(name, out string text) ? text : name;
        }

        /// <summary>
        /// Loads the texts from the server: always when <paramref name="reload"/> is true,
        /// otherwise only when none are loaded or they are not in the user's language.
        /// </summary>
        public async Task LoadAsync(bool reload)
        {
            int wanted = Preferences.Instance.EmployeeLanguageID;
            if (!reload && Loaded && (wanted == 0 || wanted == LanguageID))
            {
                return;
            }
            LabelSet fetched = await ApiClient.Instance.GetAsync<LabelSet>("labels").ConfigureAwait(false) ?? new LabelSet();
            fetched.Texts = fetched.Texts ?? new Dictionary<string, string>();
            current = fetched;
            LocalStore.Write(CacheName, fetched);
        }

        /// <summary>Takes the texts kept in the data folder (none when there are none).</summary>
        internal void Restore()
        {
            current = LocalStore.Read<LabelSet>(CacheName) ?? new LabelSet();
        }

        class LabelSet
        {
            public int LanguageID { get; set; }
            public Dictionary<string, string> Texts { get; set; }
        }
    }
}
