namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>Text sizes (sp) of the app's styles.</summary>
    public static class FontStyle
    {
        public const int Size14 = 14;
        public const int Size16 = 16;
    }
}
