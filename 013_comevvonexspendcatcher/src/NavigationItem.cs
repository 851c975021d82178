using System;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// One row of the main screen's side menu: a title, an icon glyph and the screen (fragment or
    /// activity) it opens; or the row showing the company logo.
    /// </summary>
    public class NavigationItem
    {
        public string ItemText { get; private set; }

        /// <summary>The icon's glyph in the app's icon font (IonIcons for activities opened from the menu).</summary>
        public string ItemIcon { get; private set; }

        /// <summary>The fragment or activity opened; null for the expenses page of the main screen.</summary>
        public Type TargetType { get; private set; }

        public bool IsLogoOnly { get; private set; }

        public NavigationItem(string itemText, string itemIcon, Type targetType)
        {
            ItemText = itemText;
            ItemIcon = itemIcon;
            TargetType = targetType;
        }

        public NavigationItem(bool isLogoOnly)
        {
            IsLogoOnly = isLogoOnly;
        }
    }
}
