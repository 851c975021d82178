namespace Galrolia.Core.Business
{
    /// <summary>A language the app can be shown in.</summary>
    public partial class Language : Model
    {
        public int LanguageID { get; set; }

        /// <summary>Short code, e.g. "EN".</summary>
        public string LanguageName { get; set; }

        /// <summary>The name shown in the list, e.g. "English".</summary>
        public string LanguageLongName { get; set; }

        /// <summary>Drawable name of the language's flag, as the server gives it (may be empty).</summary>
        public string ResourceName { get; set; }

        public string VResourceName => ResourceName;

        public bool IsSelected { get; set; }

        /// <summary>True while the language matches the current search.</summary>
        public bool IsMatched { get; set; }

        public override string ToString() => LanguageLongName;
    }
}
