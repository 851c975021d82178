namespace Galrolia.Core.Helpers
{
    /// <summary>One icon of the legend: its glyph, the icon font holding it, and what it stands for.</summary>
    public class IconLegend
    {
        public IconLegend(string icon, string font, string description)
        {
            Icon = icon;
            Font = font;
            Description = description;
        }

        public string Icon { get; }

        public string Font { get; }

        public string Description { get; }
    }
}
