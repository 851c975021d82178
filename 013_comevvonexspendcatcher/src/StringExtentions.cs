namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// String extentions.
    /// </summary>
    public static class StringExtentions
    {
        /// <summary>The first length characters of the text; shorter text (or null) as it is.</summary>
        public static string ToLength(this string text, int length)
        {
            if (text == null || text.Length <= length)
            {
                return text;
            }
            return text.Substring(0, length);
        }
    }
}
