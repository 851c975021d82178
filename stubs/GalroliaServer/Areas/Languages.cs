using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    public class Language
    {
        public int LanguageID { get; set; }
        /// <summary>Short code, e.g. "EN".</summary>
        public string LanguageName { get; set; }
        /// <summary>Name shown in the list, e.g. "English".</summary>
        public string LanguageLongName { get; set; }
        /// <summary>Name of the app drawable that shows the language's flag, if the seed gives one.</summary>
        public string ResourceName { get; set; }
    }

    public partial class DataStore
    {
        public List<Language> Languages { get; set; } = new List<Language>();

        /// <summary>Label texts per language code, keyed by label name.</summary>
        public Dictionary<string, Dictionary<string, string>> LabelTexts { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>The language used before anyone signs in.</summary>
        public int DefaultLanguageId { get; set; }

        public Language GetLanguage(int id) => Languages.FirstOrDefault(l => l.LanguageID == id);
    }

    /// <summary>Languages, label texts per language, and the employee's language.</summary>
    public class LanguagesArea : IArea
    {
        public const int UnknownLanguage = -301;

        public string SeedKey => "languages";

        public int Order => 10;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.Languages = seed["languages"]?.ToObject<List<Language>>() ?? new List<Language>();
            store.LabelTexts = seed["labels"]?.ToObject<Dictionary<string, Dictionary<string, string>>>() ?? new Dictionary<string, Dictionary<string, string>>();
            store.DefaultLanguageId = seed["defaultLanguageId"]?.Value<int>() ?? store.Languages.FirstOrDefault()?.LanguageID ?? 0;
        }

        public class LanguageRequest
        {
            public int LanguageID { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/languages", () => Api.Json(store.Languages));

            // Texts in the acting user's language; before sign-in, in the default language.
            app.MapGet("/api/labels", (HttpContext context) =>
            {
                Employee user = store.UserOf(context);
                Language language = store.GetLanguage(user?.LanguageId ?? store.DefaultLanguageId) ?? store.GetLanguage(store.DefaultLanguageId);
                store.LabelTexts.TryGetValue(language?.LanguageName ?? string.Empty, out Dictionary<string, string> texts);
                // a text the language lacks is given in the default language (a label never shows its bare key)
                store.LabelTexts.TryGetValue(store.GetLanguage(store.DefaultLanguageId)?.LanguageName ?? string.Empty, out Dictionary<string, string> defaults);
                var all = new Dictionary<string, string>(defaults ?? new Dictionary<string, string>());
                foreach (var text in texts ?? new Dictionary<string, string>())
                    all[text.Key] = text.Value;
                return Api.Json(new { language?.LanguageID, Texts = all });
            });

            app.MapPut("/api/employee/language", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<LanguageRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    if (store.GetLanguage(request?.LanguageID ?? 0) == null)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, UnknownLanguage, "This language is not available.");
                    }
                    lock (store.Sync)
                    {
                        user.LanguageId = request.LanguageID;
                    }
                    return Results.NoContent();
                });
            });
        }
    }
}
