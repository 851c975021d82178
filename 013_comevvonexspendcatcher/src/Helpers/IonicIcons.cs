namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>Glyphs of the Ionicons font (FontIconDrawable.FONT_ASSET_IONICONS) by icon name.</summary>
    public static class IonicIcons
    {
        public const string arrow_back = "\uF2CA";
        public const string thumbsup = "\uF251";
    }
}
