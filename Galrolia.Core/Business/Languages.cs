/*
 * Languages is a cached list that is fetched and cached under "languages". SearchWith clears every
 * language's IsMatched flag, filters through the base Search with Matches, and then marks the
 * hits.
 */
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>The languages the server offers.</summary>
    public partial class Languages : CachedCollection<Language>
    {
        protected override string FetchPath => "languages";

        protected override string CacheName => "languages";

        /// <summary>The languages whose short or long name contains the text; they are marked IsMatched.</summary>
        public new Languages SearchWith(string text)
        {
            // Clearing the flags first keeps languages that an earlier search matched from staying
            // marked.
            foreach (Language language in this)
            {
                language.IsMatched = false;
            }
            Languages found = Search<Languages>(text);
            // Blank text leaves every flag cleared, even for the languages that Search returns.
            if (!string.IsNullOrWhiteSpace(text))
            {
                found.ToList().ForEach(language => language.IsMatched = true);
            }
            return found;
        }

        protected override bool Matches(Language item, string lowerText)
        {
            return Contains(item.LanguageLongName, lowerText) || Contains(item.LanguageName, lowerText);
        }
    }
}
