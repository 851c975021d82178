/*
 * Shows a dismissible deputy warning row in one of two modes, chosen by the two-argument
 * constructor. The constructor finds the child views, applies a default icon and colours, and
 * wires the remove button. Pressing remove sets the matching hide flag on `LoggedUser` and then
 * raises `OnDeputyWarningDeleteClicked`. `BindView` then fills the text. In list mode it builds a
 * mixed sentence of labels and icon tags through `GetSpannableStringTag`. Otherwise it puts the
 * employee name into a label and makes the name bold.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using Resource = com.evvonex.spendcatcher.Resource;

namespace com.evvonex.spendcatcher.Helpers
{
    public class DeputyWarningViewHolder : ViewHolder<string>
    {
        private LinearLayout MainLayout;

        private FrameLayout DeputyImageLayout;
        private ImageView DeputyImage;
        private TextView DeputyWarningText;

        private FrameLayout FLRemoveDeputyWarning;
        private ImageButton BtnRemoveDeputyWarning;

        /// <summary>
        /// Picks which text `BindView` builds and which `LoggedUser` flag the remove button sets.
        /// Only the two-argument constructor sets it, so the one-argument form stays in the
        /// non-list mode.
        /// </summary>
        private bool IsDeputyListWarning = false;

        /// <summary>
        /// Chains to the one-argument constructor first, so the click handler is wired before this
        /// flag is set. That works because the handler reads the field when the click happens.
        /// </summary>
        public DeputyWarningViewHolder(View convertView, bool isDeputyListWarning) : this(convertView)
        {
            IsDeputyListWarning = isDeputyListWarning;
        }
        /// <summary>
        /// Starts as an empty delegate, so raising it with no subscribers does nothing.
        /// </summary>
        public event EventHandler OnDeputyWarningDeleteClicked = (a, b) => { };
        /// <summary>
        /// The casts below need each icon frame's background to be a layer list holding a layer
        /// with id svItem that is a gradient shape; any other background makes the cast throw.
        /// </summary>
        public DeputyWarningViewHolder(View convertView)
        {
            MainLayout = convertView.FindViewById<LinearLayout>(Resource.Id.deputyWarningLayout);
            DeputyImageLayout = convertView.FindViewById<FrameLayout>(Resource.Id.deputyIconLayout);
            DeputyImage = convertView.FindViewById<ImageView>(Resource.Id.deputyIcon);
            DeputyWarningText = convertView.FindViewById<TextView>(Resource.Id.textDeputyWarning);
            FLRemoveDeputyWarning = convertView.FindViewById<FrameLayout>(Resource.Id.FLRemoveDeputyWarning);
            BtnRemoveDeputyWarning = convertView.FindViewById<ImageButton>(Resource.Id.BtnRemoveDeputyWarning);

            // Sets the default icon and an error-coloured circle. In list mode
            // `SetDeputyListWarning` replaces both on every bind.
            DeputyImage.SetImageDrawable(new FontIconDrawable(DeputyImage.Context, "\uF2D7", Color.White, 20, 20));

            LayerDrawable background = (LayerDrawable)DeputyImageLayout.Background;
            GradientDrawable canvasDrawable = (GradientDrawable)background.FindDrawableByLayerId(Resource.Id.svItem);
            canvasDrawable.SetColor(StyleHelper.Instance.Colors.Error);


            StyleHelper.Instance.SetVisual(DeputyWarningText, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

            BtnRemoveDeputyWarning.SetImageDrawable(new FontIconDrawable(BtnRemoveDeputyWarning.Context, "\uF2C0", StyleHelper.Instance.Colors.Secondary, 24, 24));
            LayerDrawable background2 = (LayerDrawable)FLRemoveDeputyWarning.Background;
            GradientDrawable canvasDrawable2 = (GradientDrawable)background2.FindDrawableByLayerId(Resource.Id.svItem);
            canvasDrawable2.SetColor(StyleHelper.Instance.Colors.Background);


            if (FLRemoveDeputyWarning != null)
            {
                // The hide flag is set before the event is raised, so subscribers that reload and
                // read `LoggedUser` already see the row as hidden.
                FLRemoveDeputyWarning.Click += (sender, e) =>
                {
                    if (IsDeputyListWarning)
                        LoggedUser.Instance.ShouldHideDeputyLegendCard = true;
                    else
                        LoggedUser.Instance.ShouldHideDeputyWarning = true;

                    OnDeputyWarningDeleteClicked?.Invoke(this, null);
                };
            }
        }

        /// <summary>
        /// The string argument is ignored; the text comes from labels and the stored employee name.
        /// </summary>
        public override void BindView(string empty)
        {

            if (IsDeputyListWarning)
                SetDeputyListWarning();
            else
            {
                Typeface boldTF = StyleHelper.Instance.GetTypeface(FontTypeEnum.Bold);
                // startIndex is negative when the label lacks "{0}"; such a label is shown
                // unstyled.
                int startIndex = Labels.GetLoggedUserLabel(Labels.LabelEnum.SEE_EXPENSE_AS).IndexOf("{0}");
                // The bold range uses the position of the first "{0}" in the raw label. For
                // example, with "Viewing expenses as {0}" and the name "Ana", startIndex is 20 and
                // characters 20 to 23 ("Ana") are bolded. If there is a second "{0}", it is
                // replaced but not bolded.
                string editedText = Labels.GetLoggedUserLabel(Labels.LabelEnum.SEE_EXPENSE_AS).Replace("{0}", Preferences.Instance.EmployeeName);
                if (startIndex >= 0 && !string.IsNullOrEmpty(editedText))
                {
                    SpannableStringBuilder stringBuilder = new SpannableStringBuilder();
                    SpannableString editableText = new SpannableString(editedText);
                    editableText.SetSpan(new CustomTypefaceSpan("", boldTF), startIndex, startIndex + Preferences.Instance.EmployeeName.Length, SpanTypes.ExclusiveExclusive);
                    stringBuilder.Append(editableText);
                    DeputyWarningText.SetText(stringBuilder, TextView.BufferType.Normal);
                }
                else
                {
                    DeputyWarningText.Text = editedText;
                }
            }


        }

        /// <summary>
        /// Switches the icon and its circle to the primary colour. It then builds the text as: the
        /// warning label plus ": " in regular type, the reports tag, " , ", the travel tag, the
        /// separator label, and the files tag. Each part is appended in that order to one builder.
        /// </summary>
        private void SetDeputyListWarning()
        {
            Typeface tf = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            string editableString = Labels.GetLoggedUserLabel(Labels.LabelEnum.DeputyWarningMessgae);
            editableString += ": ";

            DeputyImage.SetImageDrawable(new FontIconDrawable(DeputyImage.Context, "\uF312", Color.White, 20, 20));
            LayerDrawable background = (LayerDrawable)DeputyImageLayout.Background;
            GradientDrawable canvasDrawable = (GradientDrawable)background.FindDrawableByLayerId(Resource.Id.svItem);
            canvasDrawable.SetColor(StyleHelper.Instance.Colors.Primary);

            if (!string.IsNullOrEmpty(editableString))
            {

                SpannableStringBuilder stringBuilder = new SpannableStringBuilder();
                SpannableString editableText = new SpannableString(editableString);
                editableText.SetSpan(new CustomTypefaceSpan("", tf), 0, editableString.Length, SpanTypes.ExclusiveExclusive);
                editableText.SetSpan(new CenterVerticalSpan(), 0, editableString.Length, SpanTypes.ExclusiveExclusive);
                stringBuilder.Append(editableText);


                // The label is passed already prefixed with a non-breaking space.
                // `GetSpannableStringTag` adds another and covers that first character with the
                // icon, so one non-breaking space remains between the icon and the word.
                SpannableString editBotton = GetSpannableStringTag("\u00A0" + Labels.GetLoggedUserLabel(Labels.LabelEnum.DeputyWarniSeeMessgaeReports), "\uF273", FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Primary, StyleHelper.Instance.Colors.Primary, 14);
                // A null result only comes from null text, and that part is then left out of the
                // sentence.
                if (editBotton != null)
                {
                    stringBuilder.Append(editBotton);
                }

                SpannableString editComma = new SpannableString(" , ");
                stringBuilder.Append(editComma);

                SpannableString editTravel = GetSpannableStringTag("\u00A0" + Labels.GetLoggedUserLabel(Labels.LabelEnum.MENU_TRAVEL), "\uF1DD", FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Primary, StyleHelper.Instance.Colors.Primary, 14);
                if (editTravel != null)
                {
                    stringBuilder.Append(editTravel);
                }

                string separator = " " + Labels.GetLoggedUserLabel(Labels.LabelEnum.Deputy_increase) + " ";
                SpannableString editableSeparator = new SpannableString(separator);
                editableSeparator.SetSpan(new CenterVerticalSpan(), 0, separator.Length, SpanTypes.ExclusiveExclusive);
                stringBuilder.Append(editableSeparator);

                SpannableString editFiles = GetSpannableStringTag("\u00A0" + Labels.GetLoggedUserLabel(Labels.LabelEnum.Deputy_increase1), "\uF2BC", FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Primary, StyleHelper.Instance.Colors.Primary, 14);
                if (editFiles != null)
                {
                    stringBuilder.Append(editFiles);
                }

                DeputyWarningText.SetText(stringBuilder, TextView.BufferType.Normal);
            }

            // Replaces the root's layout parameters on each list-mode bind: match parent both ways
            // with a 10 pixel top margin.
            LinearLayout.LayoutParams layoutParams1 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            layoutParams1.SetMargins(0, 10, 0, 0);
            MainLayout.LayoutParameters = layoutParams1;
        }


        public SpannableString GetSpannableStringTag(string text, string icon, FontTypeEnum textFontType, int textFontSize, Color textColor, Color iconColor, int iconSize, TypefaceStyle fontStyle = Android.Graphics.TypefaceStyle.Normal, string iconFont = "IonIcons.ttf")
        {
            if (text == null) return null;
            if (!string.IsNullOrEmpty(text))
            {
                text = "\u00A0" + text;
            }

            SpannableString stringBuilder = new SpannableString(text);

            // add icon to the tag content
            if (!string.IsNullOrEmpty(text))
            {
                // The icon uses `iconColor` and `iconSize` and the given icon font. The
                // `ForegroundColorSpan` that follows colours the text with `textColor`.
                stringBuilder.SetSpan(new ImageSpan(new FontIconDrawable(Application.Context, icon, iconColor, iconSize, iconSize, iconFont), SpanAlign.Baseline), 0, 1, SpanTypes.ExclusiveExclusive);
            }
            stringBuilder.SetSpan(new ForegroundColorSpan(textColor), 0, text.Length, SpanTypes.ExclusiveExclusive);
            stringBuilder.SetSpan(new CustomTypefaceSpan("", Typeface.Create(StyleHelper.Instance.GetTypeface(textFontType), fontStyle)), 0, text.Length, SpanTypes.ExclusiveExclusive);
            stringBuilder.SetSpan(new AbsoluteSizeSpan(textFontSize, true), 0, text.Length, SpanTypes.ExclusiveExclusive);
            stringBuilder.SetSpan(new CenterVerticalSpan(), 0, text.Length, SpanTypes.ExclusiveExclusive);
            return stringBuilder;
        }
    }
}
