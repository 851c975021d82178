using System;

namespace Galrolia.Core.Helpers
{
    /// <summary>
    /// The icon an expense category is drawn with: a glyph and the icon font holding it. Every
    /// kind uses the app's expense glyph of its own icon font (the font holds no glyph per kind).
    /// </summary>
    public class IconHelper
    {
        /// <summary>The expense glyph of the app's icon font (the one the main screen's expense tab shows).</summary>
        const string ExpenseGlyph = "\uE903";

        const string IconFont = "GalroliaIcons.ttf";

        static readonly Lazy<IconHelper> instance = new Lazy<IconHelper>(() => new IconHelper());

        public static IconHelper Instance => instance.Value;

        IconHelper()
        {
        }

        /// <summary>The glyph of a category kind.</summary>
        public string GetExpenseCategoryIcon(ExpenseCategoryEnum category) => ExpenseGlyph;

        /// <summary>The font file (in the app's fonts folder) holding the glyph of a category kind.</summary>
        public string vExpenseCategoryTTF(ExpenseCategoryEnum category) => IconFont;
    }
}
