/*
 * Shows the given strings in a ListView inside an AlertDialog, scrolled to the current index. A
 * tap closes the dialog and passes the tapped string to the handler.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Helpers;
using AlertDialog = Android.App.AlertDialog;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// A dialog listing text values with the current one highlighted (-1: none); a tap closes it
    /// and reports the chosen value through the handler passed in.
    /// </summary>
    public class StringPickerDialogFragment : DialogFragment
    {
        private static readonly string TAG = typeof(StringPickerDialogFragment).Name;

        readonly int mSelectedValue;
        readonly string[] mValues;
        readonly string mTitle;
        event EventHandler<EventArgsObject<string>> mOnClickHandler;

        public StringPickerDialogFragment(int selectedValue, string[] values, string title, EventHandler<EventArgsObject<string>> onClickHandler)
        {
            mSelectedValue = selectedValue;
            // Null becomes an empty array, so the adapter and the click lookup always get an
            // array; the dialog then has no rows.
            mValues = values ?? new string[0];
            mTitle = title;
            mOnClickHandler = onClickHandler;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var listView = new ListView(Activity);
            var adapter = new PickerAdapter(Activity, mSelectedValue, mValues);
            listView.Adapter = adapter;
            listView.ItemClick += (sender, e) =>
            {
                // The highlight moves to the tapped row and the dialog closes. Only then does the
                // handler run, with the string at that position: a tap on row 1 of {"A","B","C"}
                // reports "B".
                adapter.mSelectedValue = e.Position;
                Dismiss();
                mOnClickHandler?.Invoke(this, new EventArgsObject<string>(mValues[e.Position]));
            };
            // A negative index such as -1 skips the scroll; 2 would bring the third row into view.
            if (mSelectedValue >= 0)
            {
                listView.SetSelection(mSelectedValue);
            }

            var builder = new AlertDialog.Builder(Activity);
            // A null or empty title leaves the dialog without a title.
            if (!string.IsNullOrEmpty(mTitle))
            {
                var title = new SpannableString(mTitle);
                title.SetSpan(new CustomTypefaceSpan(string.Empty, StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular)), 0, mTitle.Length, 0);
                builder.SetTitle(title);
            }
            builder.SetView(listView);
            return builder.Create();
        }
    }
}
