namespace Galrolia.Core.Resources.Strings
{
    /// <summary>Texts of the forgot-password screen that exist before any label is loaded.</summary>
    public static class ForgotPasswordActivityStrings
    {
        public const string YourExpensifyLogin = "Your login";
    }
}
