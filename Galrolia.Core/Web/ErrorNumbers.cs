namespace Galrolia.Core.Web
{
    /// <summary>Error numbers the server answers with (see stubs/GalroliaServer areas).</summary>
    public static class ErrorNumbers
    {
        public const int UnknownUser = -201;
        public const int WrongPassword = -202;
        public const int SsoOnly = -204;
        public const int NotSignedIn = -401;
        public const int NotADeputy = -403;
    }
}
