/*
 * Renders a form row with an icon, a title and a switch bound to a boolean Field. The icon comes
 * from the field's VValue after unescaping. If that throws, the DefaultIcon entry of the field's
 * extraInfo is used instead. The icon is tinted with the primary color while the switch is on and
 * a light grey while it is off. Toggling an editable field writes the new state to Field.Value and
 * retints the icon, while a field that is not editable gets a disabled switch.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Galrolia.Core.Business;
using Galrolia.Core.Utils;


using Unicode = System.Text.RegularExpressions.Regex;

namespace com.evvonex.spendcatcher
{
    public class BooleanWithIconFieldHolder : AbstractFieldHolder
    {
        public BooleanWithIconFieldHolder(
            BaseAdapter<Helpers.WrappedObject> parentAdapter,
            Activity activity
            )
            : base(parentAdapter, activity)
        {
        }

        public override View GetView(
            int position,
            View convertView,
            ViewGroup parent,
            Field field
            )
        {
            Field = field;

            BooleanWithIconViewHolder booleanWithIconViewHolder = null;

            if (convertView == null || Tag == null)
            {
                // Inflate, configure and set convert view and view holder
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.FormBooleanWithIconField, parent, false);
                // The field passed here is replaced by BindValue on every bind, so the holder
                // always works on the latest field.
                booleanWithIconViewHolder = new BooleanWithIconViewHolder(convertView, Field);

                convertView.Tag = new Helpers.JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = booleanWithIconViewHolder;
            }
            else
            {
                // Get convert view holder
                booleanWithIconViewHolder = Tag as BooleanWithIconViewHolder;
            }

            // Attach object to its view
            booleanWithIconViewHolder.BindValue(Field);

            return convertView;
        }

        public override void OnListItemClick(
            object sender,
            View view,
            int position,
            long id
            )
        {
        }

        private class BooleanWithIconViewHolder : FieldViewHolder<View>
        {
            private Field mField;
            private ImageView mImageView;
            private TextView mTitleText;
            private Android.Widget.Switch mSwitch;
            private View mListSeparator;

            /// <summary>
            /// Both tints are read once per view holder, so CHECKED_ICON_COLOR reflects the primary
            /// style color at the moment the holder is created.
            /// </summary>
            private Android.Graphics.Color UNCHECKED_ICON_COLOR = Android.Graphics.Color.ParseColor("#DFDFDF");
            private Android.Graphics.Color CHECKED_ICON_COLOR = Helpers.StyleHelper.Instance.Colors.Primary;
            private const string MATERIAL_ICON_FILE_NAME = "MaterialIcons.ttf";

            public BooleanWithIconViewHolder(View convertView, Field field) : base(convertView)
            {
                mField = field;

                mImageView = convertView.FindViewById<ImageView>(Resource.Id.formBooleanWithIconImage);
                mTitleText = convertView.FindViewById<TextView>(Resource.Id.formBooleanWithIconTitle);
                mSwitch = convertView.FindViewById<Android.Widget.Switch>(Resource.Id.formBooleanWithIconSwitch);
                mSwitch.setSelector(Helpers.StyleHelper.Instance.Colors.Primary);
                mListSeparator = convertView.FindViewById<View>(Resource.Id.formBooleanWithIconListSeparator);
                mListSeparator.SetBackgroundColor(Helpers.StyleHelper.Instance.Colors.Tertiary);
                // The separator uses the tertiary color at 10% opacity.
                mListSeparator.Alpha = 0.1f;

                Helpers.StyleHelper.Instance.SetVisual(mTitleText, Helpers.FontTypeEnum.Regular, 18, Helpers.StyleHelper.Instance.Colors.Tertiary, 1.0f, 20, -0.068f);
            }

            /// <summary>
            /// A name containing "material" is drawn from the Material icon font after its
            /// "material-" prefix is removed, so "material-home" becomes "home". Any other name
            /// uses the drawable's default font. The icon is always created in the unchecked color,
            /// and setSegmentIcon applies the checked tint afterwards.
            /// </summary>
            private void setIconWithDefaultUnicode(string unicode)
            {
                if (unicode.Contains("material"))
                {
                    mImageView.SetImageDrawable(new Helpers.FontIconDrawable(mImageView.Context, unicode.Replace("material-", ""), UNCHECKED_ICON_COLOR, 30, 30, MATERIAL_ICON_FILE_NAME));
                }
                else
                {
                    mImageView.SetImageDrawable(new Helpers.FontIconDrawable(mImageView.Context, unicode, UNCHECKED_ICON_COLOR, 30, 30));
                }
            }

            public override void BindValue(Field field)
            {
                // The handler is detached before Checked is set below, so restoring the stored
                // value does not write back into the field; it is attached again only for editable
                // fields.
                mSwitch.CheckedChange -= CheckedChangeHandler;

                mField = field;
                var defaultIcon = (string)mField.extraInfo["DefaultIcon"];
                try
                {
                    // Regex.Unescape turns escape sequences such as a backslash-u followed by four
                    // hex digits into real characters; a malformed sequence throws and sends
                    // control to the catch, which uses the default icon.
                    var unescapedIcon = Unicode.Unescape(mField.VValue);
                    if (new Helpers.FontIconDrawable(mImageView.Context, unescapedIcon, UNCHECKED_ICON_COLOR, 30, 30) != null)
                    {
                        setIconWithDefaultUnicode(unescapedIcon);
                    }
                    else
                    {
                        setIconWithDefaultUnicode(defaultIcon);
                    }
                }
                catch (System.Exception)
                {
                    setIconWithDefaultUnicode(defaultIcon);
                }

                mTitleText.Text = mField.Title;
                mSwitch.Checked = field.GetValue<bool>();
                // Tinting right after setting the switch keeps the icon color matched to the
                // stored value.
                setSegmentIcon(mSwitch.Checked);
                if (field.IsEditable)
                {
                    mSwitch.Enabled = true;
                    mSwitch.CheckedChange += CheckedChangeHandler;
                }
                else
                {
                    mSwitch.Enabled = false;
                }
            }

            private void CheckedChangeHandler(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Each toggle made while the handler is attached is stored in the field
                // immediately.
                mField.Value = e.IsChecked;
                setSegmentIcon(e.IsChecked);
            }

            private void setSegmentIcon(bool isChecked)
            {
                mImageView.SetColorFilter(isChecked ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
            }
        }
    }
}
