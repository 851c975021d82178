/*
 * Styles Android text views and builds styled, span-based text from a shared palette, a set of
 * font assets and named style categories. The shared StyleHelper is built lazily through Instance,
 * and again whenever the user's preferences set UpdateStyles. Building it fills Colors either from
 * the user's hex colors or from the app's color resources. GetVisualInfo turns a category into a
 * VisualInfo, and the SetVisual overloads apply fonts, sizes, colors, alpha and letter spacing to
 * widgets. The helper classes at the end are spans used by the spannable builders: one forces a
 * typeface, one shifts the baseline, and one draws an image.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using AndroidX.Core.Content;
using com.evvonex.spendcatcher;
using Google.Android.Material.Tabs;
using Java.Lang;
using Galrolia.Core.Business;
using System;
using System.Collections.Generic;
using Application = Android.App.Application;

namespace com.evvonex.spendcatcher.Helpers
{
    public class StyleHelper
    {
        /// <summary>
        /// Icon font asset names. IonIcons is the default icon font for bullets and icon tags
        /// below, and IONICONSFONT is the same value under a second name.
        /// </summary>
        public const string GalroliaIcons = "GalroliaIcons.ttf";
        public const string IonIcons = "IonIcons.ttf";
        public const string IONICONSFONT = IonIcons;
        public const string FA_SOLID_FONT = "fa-solid-900.ttf";
        /// <summary>
        /// Letter spacing in ems, as TextView.LetterSpacing takes it. It is also the default
        /// charSpacing of the TextView SetVisual overload.
        /// </summary>
        public const float DEFAULT_CHAR_SPACING = -0.034F;

        /// <summary>Letter spacing of screen and toolbar headers.</summary>
        public float LetterSpacingHeader => DEFAULT_CHAR_SPACING;

        public Colors Colors { get; set; }
        /// <summary>
        /// Shared instance. It is null until the first Instance read and again after
        /// ResetStyleHelper.
        /// </summary>
        static StyleHelper _styleHelper;

        /// <summary>
        /// Colors must exist before GetSettings runs, because GetSettings writes into it rather
        /// than replacing it.
        /// </summary>
        private StyleHelper()
        {
            Colors = new Colors();
            GetSettings();
        }

        /// <summary>
        /// Only clears the instance, so the next Instance read rebuilds it. Unless UpdateStyles is
        /// set by then, the rebuilt palette comes from color resources, not from the user's hex
        /// colors.
        /// </summary>
        public static void ResetStyleHelper() 
        {
            _styleHelper = null;
        }

        public static StyleHelper Instance
        {
            get
            {
                // A pending UpdateStyles flag forces a rebuild even when an instance exists, so a
                // palette change reaches every caller that reads Instance afterwards.
                if (_styleHelper == null || LoggedUser.Instance.Preferences.UpdateStyles)
                {
                    _styleHelper = new StyleHelper();
                    // The flag is cleared only after construction, because GetSettings reads it.
                    // Clearing it first would send GetSettings to the resource-color branch and
                    // ignore the user's hex colors.
                    LoggedUser.Instance.Preferences.UpdateStyles = false;
                }
                return _styleHelper;
            }
        }

        /// <summary>
        /// Reads the user's palette only while UpdateStyles is true. When it is false, the first
        /// three colors come from resources.
        /// </summary>
        public void GetSettings() 
        {
            // At least three hex entries are required, for Primary, Secondary and Tertiary in that
            // order. A null list or a list with fewer than three entries uses resource colors
            // instead.
            if (LoggedUser.Instance.Preferences.UpdateStyles && LoggedUser.Instance.Preferences.HexColors != null && LoggedUser.Instance.Preferences.HexColors.Count >= 3)
            {
                try
                {
                    Colors.Primary = Color.ParseColor(LoggedUser.Instance.Preferences.HexColors[0].Value);
                    Colors.Secondary = Color.ParseColor(LoggedUser.Instance.Preferences.HexColors[1].Value);
                    Colors.Tertiary = Color.ParseColor(LoggedUser.Instance.Preferences.HexColors[2].Value);

                    if (LoggedUser.Instance.Preferences.HexColors.Count > 3)
                    {
                        // Entries from index 3 onward become named extra colors. For example, five
                        // entries give Primary, Secondary and Tertiary from entries 0 to 2, and
                        // the entries at indexes 3 and 4 go into AdditionalColors under their
                        // keys.
                        var additionalColors = LoggedUser.Instance.Preferences.HexColors.GetRange(3, LoggedUser.Instance.Preferences.HexColors.Count - 3);
                        foreach (var additionalColor in additionalColors)
                        {
                            // Dictionary.Add throws on a duplicate key, and ParseColor throws on
                            // an unparsable string. Either one lands in the catch below, which
                            // keeps any extra colors already added.
                            Colors.AdditionalColors.Add(additionalColor.Key, Color.ParseColor(additionalColor.Value));
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Any failure resets all three main colors to resources, including those
                    // already parsed from the user's list.
                    Colors.Primary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.primary));
                    Colors.Secondary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.secondary));
                    Colors.Tertiary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.tertiary));
                }
            }
            else
            {
                Colors.Primary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.primary));
                Colors.Secondary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.secondary));
                Colors.Tertiary = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.tertiary));
            }

            // Error, Background and Success are never user-configurable here. They are always read
            // from resources, whichever branch ran above.
            Colors.Error = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.error));
            Colors.Background = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.background));
            Colors.Success = new Color(ContextCompat.GetColor(Application.Context, Resource.Color.success));
        }

        /// <summary>
        /// Builds a fresh VisualInfo per call, loading the typeface from assets each time. Colors
        /// come from Instance rather than this object, so a pending UpdateStyles flag can rebuild
        /// the shared instance during the call.
        /// </summary>
        public VisualInfo GetVisualInfo(VisualInfoCategoryEnum category)
        {
            VisualInfo visualInfo = new VisualInfo();

            switch (category)
            {
                case VisualInfoCategoryEnum.FieldLabel:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Light));
                    visualInfo.FontSize = 15;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 0.5f;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.026F;
                    break;
                case VisualInfoCategoryEnum.Header:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular));
                    visualInfo.FontSize = 30;
                    visualInfo.TextColor = Instance.Colors.Primary;
                    visualInfo.Opacity = 1;
                    visualInfo.LineHeight = 40F;
                    visualInfo.CharacterSpacing = -0.026F;
                    break;
                case VisualInfoCategoryEnum.MainAmount:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular));
                    visualInfo.FontSize = 18;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 1;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.034F;
                    break;
                case VisualInfoCategoryEnum.MainCurrency:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular));
                    visualInfo.FontSize = 14;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 1;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.026F;
                    break;
                case VisualInfoCategoryEnum.MainInfo:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular));
                    visualInfo.FontSize = 18;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 1;
                    visualInfo.LineHeight = 25F;
                    visualInfo.CharacterSpacing = -0.026F;
                    break;
                case VisualInfoCategoryEnum.SecondaryAmount:
                // Both secondary categories share one style: Light, 13 sp, at half opacity.
                case VisualInfoCategoryEnum.SecondaryCurrency:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Light));
                    visualInfo.FontSize = 13;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 0.5f;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.024F;
                    break;
                case VisualInfoCategoryEnum.SecondaryInfo:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Light));
                    visualInfo.FontSize = 15;
                    visualInfo.TextColor = Instance.Colors.Tertiary;
                    visualInfo.Opacity = 0.5f;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.034F;
                    break;
                case VisualInfoCategoryEnum.SecondaryInfoHighlighted:
                    visualInfo.Font = Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular));
                    visualInfo.FontSize = 15;
                    visualInfo.TextColor = Instance.Colors.Primary;
                    visualInfo.Opacity = 0.5f;
                    visualInfo.LineHeight = 20F;
                    visualInfo.CharacterSpacing = -0.034F;
                    break;
            }
            // A category without a case returns VisualInfo defaults: a null Font, size 0, zero
            // opacity and default colors.
            return visualInfo;
        }

        /// <summary>
        /// Applies a category style. A null label is returned as null without error.
        /// </summary>
        public TextView SetVisual(TextView label, VisualInfoCategoryEnum category)
        {
            if (label != null)
            {
                VisualInfo visualInfo = GetVisualInfo(category);

                // A null Text is replaced with an empty string before any styling is applied.
                if (label.Text == null)
                {
                    label.Text = string.Empty;
                }
                label.SetTypeface(visualInfo.Font, TypefaceStyle.Normal);
                // Sizes are in scale-independent pixels, so they follow the user's font-size
                // setting.
                label.SetTextSize(Android.Util.ComplexUnitType.Sp, visualInfo.FontSize);
                label.SetTextColor(visualInfo.TextColor);
                // Alpha fades the whole view, background included, not just the text color.
                label.Alpha = visualInfo.Opacity;
                label.LetterSpacing = visualInfo.CharacterSpacing;
            }
            return label;
        }

        /// <summary>
        /// Explicit-style variant. It loads the font named by fontTypeEnum from assets on every
        /// call.
        /// </summary>
        public TextView SetVisual(TextView label, FontTypeEnum fontTypeEnum, int textSize, Android.Graphics.Color textColor, float opacity = 1, float lineHeight = 20, float charSpacing = -0.034F)
        {
            if (label != null)
            {
                if (label.Text == null)
                {
                    label.Text = string.Empty;
                }
                label.SetTypeface(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(fontTypeEnum)), TypefaceStyle.Normal);
                label.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
                label.SetTextColor(textColor);
                label.Alpha = opacity;
                label.LetterSpacing = charSpacing;
            }
            return label;
        }
        /// <summary>
        /// The same styling with the parameter names the dialog fragments use (lineSpacingAsPlus is
        /// the line height, lineSpacingAsMultiplier the letter spacing).
        /// </summary>
        public T SetVisual<T>(T target, FontTypeEnum fontType, int fontSize, Android.Graphics.Color textColor, float alphaPercentage, float lineSpacingAsPlus, float lineSpacingAsMultiplier) where T : TextView
        {
            // The cast makes the call bind to the non-generic TextView overload instead of this
            // generic method. Even a Button or CheckBox passed here gets the TextView overload,
            // with every value supplied explicitly.
            SetVisual((TextView)target, fontType, fontSize, textColor, alphaPercentage, lineSpacingAsPlus, lineSpacingAsMultiplier);
            return target;
        }

        /// <summary>
        /// A CheckBox argument selects this overload over the TextView one, because it is the more
        /// specific type. Its default letter spacing is -0.053 rather than -0.034.
        /// </summary>
        public CheckBox SetVisual(CheckBox checkbox, FontTypeEnum fontTypeEnum, int textSize, Android.Graphics.Color textColor, float opacity = 1, float lineHeight = 20, float characterSpacing = -0.053F)
        {
            if (checkbox != null)
            {
                if (checkbox.Text == null)
                {
                    checkbox.Text = string.Empty;
                }
                checkbox.SetTypeface(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(fontTypeEnum)), TypefaceStyle.Normal);
                checkbox.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
                checkbox.SetTextColor(textColor);
                checkbox.Alpha = opacity;
                checkbox.LetterSpacing = characterSpacing;
            }
            return checkbox;
        }

        /// <summary>
        /// Same steps as the CheckBox overload, with the same -0.053 default letter spacing.
        /// </summary>
        public Button SetVisual(Button button, FontTypeEnum fontTypeEnum, int textSize, Android.Graphics.Color textColor, float opacity = 1, float lineHeight = 20, float characterSpacing = -0.053F)
        {
            if (button != null)
            {
                if (button.Text == null)
                {
                    button.Text = string.Empty;
                }
                button.SetTypeface(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(fontTypeEnum)), TypefaceStyle.Normal);
                button.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
                button.SetTextColor(textColor);
                button.Alpha = opacity;
                button.LetterSpacing = characterSpacing;
            }
            return button;
        }

        /// <summary>
        /// Sets the Regular font on tab titles by walking the TabLayout's view tree. It changes
        /// only the typeface, not size or color.
        /// </summary>
        public void SetVisual(TabLayout tabLayout)
        {
            // Child 0 is cast to ViewGroup and treated as the strip holding one view per tab. Each
            // tab's direct children are then searched for TextViews.
            Android.Views.ViewGroup vg = (Android.Views.ViewGroup)tabLayout.GetChildAt(0);
            int tabsCount = vg.ChildCount;
            for (int j = 0; j < tabsCount; j++)
            {
                Android.Views.ViewGroup vgTab = (Android.Views.ViewGroup)vg.GetChildAt(j);
                int tabChildsCount = vgTab.ChildCount;
                for (int i = 0; i < tabChildsCount; i++)
                {
                    Android.Views.View tabViewChild = vgTab.GetChildAt(i);
                    if (tabViewChild is TextView)
                    {
                        ((TextView)tabViewChild).SetTypeface(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular)), TypefaceStyle.Normal);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an empty title. Otherwise it returns the title with a Regular-font span
        /// over its full length.
        /// </summary>
        public Android.Text.SpannableString SetTabTitleStyle(Java.Lang.String title) 
        {
            Android.Text.SpannableString t = null;
            if (!string.IsNullOrEmpty(title.ToString())) 
            {
                t = new Android.Text.SpannableString(title);
                t.SetSpan(new CustomTypefaceSpan("", Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(FontTypeEnum.Regular))), 0, title.Length(), 0);
            }
            return t;
        }

        public Typeface GetTypeface(FontTypeEnum fontTypeEnum) 
        {
            return Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(fontTypeEnum));
        }

        /// <summary>
        /// Maps a font type to its path in the app's assets folder, relative to the asset root as
        /// Typeface.CreateFromAsset expects.
        /// </summary>
        public static string getFontFile(FontTypeEnum fontTypeEnum)
        {
            switch (fontTypeEnum)
            {
                case FontTypeEnum.Regular:
                    return "fonts/Roboto-Regular.ttf";
                case FontTypeEnum.Bold:
                    return "fonts/Roboto-Bold.ttf";
                case FontTypeEnum.Light:
                    return "fonts/Roboto-Light.ttf";
                case FontTypeEnum.Medium:
                    return "fonts/Roboto-Medium.ttf";
                case FontTypeEnum.NunitoSansBlack:
                    return "fonts/NunitoSans-Black.ttf";
                case FontTypeEnum.NunitoSansBold:
                    return "fonts/NunitoSans-Bold.ttf";
                case FontTypeEnum.NunitoSansExtraBold:
                    return "fonts/NunitoSans-ExtraBold.ttf";
                case FontTypeEnum.NunitoSansExtraLight:
                    return "fonts/NunitoSans-ExtraLight.ttf";
                case FontTypeEnum.NunitoSansLight:
                    return "fonts/NunitoSans-Light.ttf";
                case FontTypeEnum.NunitoSansRegular:
                    return "fonts/NunitoSans-Regular.ttf";
                case FontTypeEnum.NunitoSansSemiBold:
                    return "fonts/NunitoSans-SemiBold.ttf";
                // Any value without a case falls back to Roboto Regular.
                default:
                    return "fonts/Roboto-Regular.ttf";
            }
        }

        /// <summary>
        /// Builds one line per list entry, each starting with an icon-font bullet. Every entry gets
        /// the same color, font, dp size and hanging indent.
        /// </summary>
        public SpannableStringBuilder GetBulletedList(Android.Views.View layout, string[] list, string bulletIcon, FontTypeEnum textFontType, int textFontSize, Android.Graphics.Color textColor, Android.Graphics.Color bulletColor, string bulletFont = IonIcons, int bulletSize = 12, string newLine = "\n", Android.Graphics.TypefaceStyle fontStyle = Android.Graphics.TypefaceStyle.Normal, int leadingMargin = 15)
        {
            var ssb = new SpannableStringBuilder();
            if (list != null && list.Length > 0)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    // The newLine separator goes only between entries, so there is no trailing
                    // break. A null or empty list returns an empty builder.
                    if (i > 0)
                    {
                        ssb.Append(newLine);
                    }
                    // Two leading spaces: the first one is replaced by the bullet image, and the
                    // second separates the bullet from the text.
                    var ss = new SpannableString("  " + list[i]);
                    ss.SetSpan(new Android.Text.Style.ForegroundColorSpan(textColor), 0, ss.Length(), SpanTypes.ExclusiveExclusive);

                    ss.SetSpan(new CustomTypefaceSpan("", Typeface.Create(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(textFontType)), fontStyle)), 0, ss.Length(), SpanTypes.ExclusiveExclusive);
                    ss.SetSpan(new AbsoluteSizeSpan(textFontSize, true), 0, ss.Length(), SpanTypes.ExclusiveExclusive);
                    // The first line gets no indent, and wrapped lines are indented by
                    // leadingMargin dp converted to pixels. For example, 15 at density 2.0 gives
                    // 30 px.
                    ss.SetSpan(new LeadingMarginSpanStandard(0, (int)(leadingMargin * layout.Resources.DisplayMetrics.Density)), 0, ss.Length(), SpanTypes.ExclusiveExclusive);
                    // The span covers only index 0, so the first of the two spaces is drawn as the
                    // bullet icon at bulletSize by bulletSize.
                    ss.SetSpan(new ImageSpan(new FontIconDrawable(Application.Context, bulletIcon, bulletColor, bulletSize, bulletSize, bulletFont), Android.Text.Style.SpanAlign.Baseline), 0, 1, SpanTypes.ExclusiveExclusive);

                    ssb.Append(ss);
                }
            }
            return ssb;
        }

        /// <summary>
        /// A tag of a title followed by a body drawn in an icon font (e.g. a permission and its
        /// mark). Null title returns null.
        /// </summary>
        public SpannableStringBuilder GetSpannableStringTag(string title, string body, FontTypeEnum fontType, int titleFontSize, Android.Graphics.Color titleTextColor, Android.Graphics.Color bodyTextColor, int bodyFontSize, Android.Graphics.TypefaceStyle bodyStyle, string bodyIconFont)
        {
            // Returns null for a null title. A null body is treated as empty.
            if (title == null)
            {
                return null;
            }

            body = body ?? string.Empty;
            // The result is the title, one space, then the body. For example, title "Read" (length
            // 4) and body "x" give length 6, with title spans over 0..4 and body spans over 5..6.
            SpannableString ss = new SpannableString(title + " " + body);
            // Title spans are added only when the title is not empty. The separating space between
            // title and body gets no span.
            if (title.Length > 0)
            {
                ss.SetSpan(new Android.Text.Style.ForegroundColorSpan(titleTextColor), 0, title.Length, SpanTypes.ExclusiveExclusive);
                ss.SetSpan(new CustomTypefaceSpan("", Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(fontType))), 0, title.Length, 0);
                ss.SetSpan(new AbsoluteSizeSpan(titleFontSize, true), 0, title.Length, 0);
                ss.SetSpan(new CenterVerticalSpan(), 0, title.Length, 0);
            }
            if (body.Length > 0)
            {
                int start = title.Length + 1;
                ss.SetSpan(new Android.Text.Style.ForegroundColorSpan(bodyTextColor), start, ss.Length(), SpanTypes.ExclusiveExclusive);
                // The body font path is "fonts/" plus bodyIconFont. This differs from getFontFile,
                // so bodyIconFont must be a bare file name.
                ss.SetSpan(new CustomTypefaceSpan("", Typeface.Create(Typeface.CreateFromAsset(Application.Context.Assets, "fonts/" + bodyIconFont), bodyStyle)), start, ss.Length(), 0);
                ss.SetSpan(new AbsoluteSizeSpan(bodyFontSize, true), start, ss.Length(), 0);
                ss.SetSpan(new CenterVerticalSpan(), start, ss.Length(), 0);
            }
            return new SpannableStringBuilder(ss);
        }

        /// <summary>
        /// Text followed by one image per icon, each drawn from an icon font. Returns null for null
        /// text.
        /// </summary>
        public SpannableStringBuilder GetSpannableStringTag(string text, string[] icons, FontTypeEnum textFontType, int textFontSize, Android.Graphics.Color textColor, Android.Graphics.Color iconColor, int iconSize, Android.Graphics.TypefaceStyle fontStyle = Android.Graphics.TypefaceStyle.Normal, string iconFont = IonIcons)
        {
            if (text == null)
            {
                return null;
            }

            string textWithSpace = text;
            // Appends two spaces per icon, one to hold the image and one to separate it. For
            // example, "Paid" with two icons becomes "Paid" plus four spaces, length 8.
            foreach (string icon in icons)
            {
                textWithSpace += "  ";
            }
            SpannableString ss = new SpannableString(textWithSpace);
            if (text.Length > 0)
            {
                ss.SetSpan(new Android.Text.Style.ForegroundColorSpan(textColor), 0, text.Length, SpanTypes.ExclusiveExclusive);
                ss.SetSpan(new CustomTypefaceSpan("", Typeface.Create(Typeface.CreateFromAsset(Application.Context.Assets, getFontFile(textFontType)), fontStyle)), 0, text.Length, 0);
                ss.SetSpan(new AbsoluteSizeSpan(textFontSize, true), 0, text.Length, 0);
                ss.SetSpan(new CenterVerticalSpan(), 0, text.Length, 0);
            }

            // n stays 1 while text grows by two characters each pass, so icon k covers
            // text.Length+1+2k. With "Paid", the icons land on 5..6 and 7..8, each after a plain
            // space.
            int n = 1;
            foreach (string icon in icons)
            {
                ss.SetSpan(new ImageSpan(new FontIconDrawable(Application.Context, icon, iconColor, iconSize, iconSize, iconFont), Android.Text.Style.SpanAlign.Baseline), text.Length + n, text.Length + n + 1, SpanTypes.ExclusiveExclusive);
                text += "  ";
            }
            return new SpannableStringBuilder(ss);
        }
    }


    /// <summary>
    /// Palette filled by StyleHelper.GetSettings. The three main colors come from the user's hex
    /// colors when available; Error, Success and Background always come from resources.
    /// </summary>
    public class Colors
    {
        public Android.Graphics.Color Primary { get; set; }
        public Android.Graphics.Color Secondary { get; set; }
        public Android.Graphics.Color Tertiary { get; set; }
        public Android.Graphics.Color Error { get; set; }
        public Android.Graphics.Color Success { get; set; }
        public Android.Graphics.Color Background { get; set; }

        /// <summary>
        /// Named extra colors from the user's hex list, entries 3 onward. Entries are added, never
        /// cleared, within one instance.
        /// </summary>
        public Dictionary<string, Android.Graphics.Color> AdditionalColors { get; set; } = new Dictionary<string, Android.Graphics.Color>();
    }

    /// <summary>
    /// Style values produced by GetVisualInfo and applied by the category SetVisual overload.
    /// </summary>
    public class VisualInfo
    {
        public Android.Graphics.Color BackgroundColor { get; set; }

        public float CharacterSpacing { get; set; }

        public Typeface Font { get; set; }

        public int FontSize { get; set; }

        public float LineHeight { get; set; }

        public float Opacity { get; set; }

        public Android.Graphics.Color TextColor { get; set; }
    }

    /// <summary>
    /// Span that forces a Typeface object loaded from assets, rather than one chosen by family name
    /// as the base TypefaceSpan does.
    /// </summary>
    public class CustomTypefaceSpan : TypefaceSpan
    {
        private Typeface newType;

        /// <summary>
        /// The family passed to the base is ignored when drawing, because both state overrides
        /// below replace the typeface.
        /// </summary>
        public CustomTypefaceSpan(string family, Typeface type) : base(family)
        {
            newType = type;
        }


        public override void UpdateDrawState(TextPaint paint)
        {
            applyCustomTypeFace(paint, newType);
        }

        /// <summary>
        /// Applying the font for measuring as well as drawing keeps laid-out widths equal to the
        /// drawn glyphs.
        /// </summary>
        public override void UpdateMeasureState(TextPaint paint)
        {
            applyCustomTypeFace(paint, newType);
        }

        /// <summary>
        /// Swaps in the new typeface while keeping any bold or italic that the previous paint
        /// typeface had. Styles the new font lacks are simulated.
        /// </summary>
        private static void applyCustomTypeFace(Paint paint, Typeface tf)
        {
            TypefaceStyle oldStyle;

            Typeface typeface = paint.Typeface;
            if (typeface == null)
            {
                oldStyle = 0;
            }
            else
            {
                oldStyle = typeface.Style;
            }

            // Styles the old typeface had that the new one lacks. For example, an old Bold with a
            // new Normal leaves Bold, so fake bold is switched on.
            TypefaceStyle fakeStyle = oldStyle & ~tf.Style;
            if ((fakeStyle & TypefaceStyle.Bold) != 0)
            {
                paint.FakeBoldText = true;
            }

            if ((fakeStyle & TypefaceStyle.Italic) != 0)
            {
                // Missing italic is emulated by a horizontal skew of -0.25.
                paint.TextSkewX = -0.25f;
            }

            paint.SetTypeface(tf);
        }
    }

    /// <summary>
    /// Shifts text by a fraction of its own font metrics, so mixed-size spans sit closer to a
    /// common center line.
    /// </summary>
    public class CenterVerticalSpan : MetricAffectingSpan
    {
        public override void UpdateMeasureState(TextPaint textPaint)
        {
            textPaint.BaselineShift += getBaselineShift(textPaint);
        }
        public override void UpdateDrawState(TextPaint textPaint)
        {
            textPaint.BaselineShift += getBaselineShift(textPaint);
        }

        /// <summary>
        /// Integer math with precedence applied: Ascent/2 is divided before the subtraction. For
        /// example, Bottom 10, Descent 8 and Ascent -30 give 5 - (8 + 15) = -18, then -18/4 = -4,
        /// which moves the text up 4 px.
        /// </summary>
        int getBaselineShift(TextPaint tp)
        {
            var fontMetricsInt = tp.GetFontMetricsInt();
            int shift = (int)(fontMetricsInt.Bottom / 2f);
            shift -= (int)fontMetricsInt.Descent - (int)fontMetricsInt.Ascent / 2;
            return shift / 4;
        }
    }

    /// <summary>
    /// ImageSpan that reports the drawable's height above the baseline and draws it at a computed
    /// vertical offset.
    /// </summary>
    public class CenteredImageSpan : ImageSpan
    {
        // The weak references are on the Drawable to ensure that it will be
        // garbage collected when references are cleared.
        private System.WeakReference<Drawable> mDrawableRef;

        public CenteredImageSpan(Drawable drawable) : this(drawable, SpanAlign.Bottom) { }

        public CenteredImageSpan(Drawable drawable, SpanAlign verticalAlignment) : base(drawable, verticalAlignment) { }

        public override void Draw(Canvas canvas, ICharSequence text, int start, int end, float x,
                int top, int y, int bottom, Paint paint)
        {

            var b = getCachedDrawable();
            canvas.Save();

            // Starts from the line bottom minus half the drawable's height. It then subtracts
            // Descent minus half of Ascent from the paint's metrics, where Ascent is negative.
            var transY = bottom - b.Bounds.Bottom / 2;
            var fontMetricsInt = paint.GetFontMetricsInt();
            transY -= (fontMetricsInt.Descent - fontMetricsInt.Ascent / 2);
            canvas.Translate(x, transY);
            b.Draw(canvas);
            canvas.Restore();
        }

        /// <summary>
        /// Reserves the drawable's full height above the baseline and nothing below it, so the line
        /// grows to fit the image.
        /// </summary>
        public override int GetSize(Paint paint, ICharSequence text,
                int start, int end, Android.Graphics.Paint.FontMetricsInt fm)
        {
            var drawable = getCachedDrawable();
            var rect = drawable.Bounds;
            if (fm != null)
            {
                fm.Ascent = -rect.Bottom;
                fm.Descent = 0;
                // Top and Bottom mirror Ascent and Descent, so line-height calculations see the
                // same extent.
                fm.Top = fm.Ascent;
                fm.Bottom = 0;
            }

            // The span's width is the drawable's right bound, which assumes bounds starting at x =
            // 0.
            return rect.Right;
        }

        // Redefined locally because it is a private member from DynamicDrawableSpan
        private Drawable getCachedDrawable()
        {
            Drawable d;
            var wr = mDrawableRef;
            if (wr != null)
            {
                wr.TryGetTarget(out d);
            }
            else
            {
                d = null;
            }

            // When no drawable is cached, or the cached one has been collected, it is fetched
            // again from the base Drawable property and cached weakly.
            if (d == null)
            {
                d = (Drawable)Drawable;
                mDrawableRef = new System.WeakReference<Drawable>(d);
            }

            return d;
        }
    }
}
