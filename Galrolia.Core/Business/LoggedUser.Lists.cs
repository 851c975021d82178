using System.Linq;
using Galrolia.Core.Business.Collections;

namespace Galrolia.Core.Business
{
    /// <summary>The look-up lists kept with the session: languages, countries, currencies, deputies.</summary>
    public partial class LoggedUser
    {
        readonly Languages languages = new Languages();
        readonly Countries countries = new Countries();
        readonly Currencies currencies = new Currencies();
        readonly Deputies deputies = new Deputies();

        public Languages Languages => languages;

        public Countries Countries => countries;

        public Currencies Currencies => currencies;

        /// <summary>The principals the user may act for; filled by SystemService.FetchDeputyAsync.</summary>
        public Deputies Deputies => deputies;

        /// <summary>The language the user works in.</summary>
        public Language Language => Languages.FirstOrDefault(l => l.LanguageID == Preferences.EmployeeLanguageID);

        /// <summary>The user's home country.</summary>
        public Country Country => Countries.FirstOrDefault(c => c.Id == profile?.CountryID);

        /// <summary>The user's own currency.</summary>
        public Currency Currency => Currencies.FirstOrDefault(c => c.Id == profile?.CurrencyID);
    }
}
