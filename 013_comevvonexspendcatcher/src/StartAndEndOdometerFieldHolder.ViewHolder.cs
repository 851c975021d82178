/*
 * Binds a row that shows the start and end odometer readings, each with its own title, value and
 * container. BindView shows or removes each half according to its Can-show flag and attaches a
 * click handler only to editable readings. A click opens an integer dialog seeded with that
 * reading. A confirmed, changed number is written to the reading's field and the adapter is told
 * to redraw, which binds the row again. Closing an end-reading dialog also notifies the parent
 * when it is a RecordOdometerAdapter.
 */
using System;

using Android.Views;
using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Fragments;

using Galrolia.Core.Business;

using Object = Java.Lang.Object;

namespace com.evvonex.spendcatcher
{
    public partial class StartAndEndOdometerFieldHolder
    {
        // Helper class for holding references to the controls in our list view.
        private class StartAndEndOdometerViewHolder : ViewHolder<StartAndEndOdometer>
        {
            private View mConvertView = null;
            /// <summary>
            /// Adapter redrawn after edits; it is also cast to IChildFragmentManager to show the
            /// dialogs, and that hard cast throws if the adapter does not implement it.
            /// </summary>
            private BaseAdapter<WrappedObject> parentAdapter;
            private LinearLayout startOdometerLayout;
            private TextView startOdometerTitle;
            private TextView startOdometer;
            private LinearLayout endOdometerLayout;
            private TextView endOdometerTitle;
            private TextView endOdometer;
            /// <summary>
            /// Item from the latest bind; the click handlers read it when clicked, not when
            /// attached.
            /// </summary>
            StartAndEndOdometer startAndEndOdometer;

            /// <summary>
            /// Finds the six child views once per inflated row.
            /// </summary>
            public StartAndEndOdometerViewHolder(View convertView, BaseAdapter<WrappedObject> parentAdapter)
            {
                mConvertView = convertView;
                this.parentAdapter = parentAdapter;

                startOdometerLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.StartOdometerLayout);
                startOdometerTitle = mConvertView.FindViewById<TextView>(Resource.Id.startodometer_title);
                startOdometer = mConvertView.FindViewById<TextView>(Resource.Id.startodometer_value);

                endOdometerLayout = mConvertView.FindViewById<LinearLayout>(Resource.Id.EndOdometerLayout);
                endOdometerTitle = mConvertView.FindViewById<TextView>(Resource.Id.endodometer_title);
                endOdometer = mConvertView.FindViewById<TextView>(Resource.Id.endodometer_value);
            }

            public override void BindView(StartAndEndOdometer startAndEndOdometer)
            {
                this.startAndEndOdometer = startAndEndOdometer;

                startOdometerTitle.Text = startAndEndOdometer.OdometerFrom.Title;
                startOdometer.Text = startAndEndOdometer.OdometerFrom.VValue;
                // Gone removes the layout space, so a hidden start reading leaves no gap.
                startOdometerLayout.Visibility = startAndEndOdometer.CanShowOdometerFrom ? ViewStates.Visible : ViewStates.Gone;

                // Handlers are removed on every bind and added back only when editable, so a
                // recycled row keeps no click from an earlier bind.
                startOdometer.Click -= StartOdometer_Click;
                if (startAndEndOdometer.OdometerFrom.IsEditable)
                {
                    startOdometer.Click += StartOdometer_Click;
                }

                endOdometerTitle.Text = startAndEndOdometer.OdometerTo.Title;
                endOdometer.Text = startAndEndOdometer.OdometerTo.VValue;
                endOdometerLayout.Visibility = startAndEndOdometer.CanShowOdometerTo ? ViewStates.Visible : ViewStates.Gone;

                endOdometer.Click -= EndOdometer_Click;
                if (startAndEndOdometer.OdometerTo.IsEditable)
                {
                    endOdometer.Click += EndOdometer_Click;
                }

                // Styling runs after the texts are set on every bind; both values always get false
                // for the style flag, whatever their editability.
                FieldHolderFactory.FieldTitleStyle(startOdometerTitle);
                FieldHolderFactory.FieldValueStyle(startOdometer, false);
                FieldHolderFactory.FieldTitleStyle(endOdometerTitle);
                FieldHolderFactory.FieldValueStyle(endOdometer, false);
            }

            /// <summary>
            /// E.g. reading 1200, the user enters 1250 and confirms: OdometerFrom.Value becomes
            /// 1250 and the list redraws. Entering 1200 again or cancelling leaves the field
            /// untouched.
            /// </summary>
            private void StartOdometer_Click(object sender, EventArgs e)
            {
                int value = startAndEndOdometer.OdometerFrom.GetValue<int>();
                (new IntegerDialogFragment(value, Resource.Layout.editcurrency, Resource.Id.editcurrency,
                        (a, b) =>
                        {
                            // Compares against the value current when the button is pressed, not
                            // the one used to seed the dialog.
                            if (b.ButtonType == DialogArgsObject<int>.ButtonTypeEnum.PositiveButton && b.Object != startAndEndOdometer.OdometerFrom.GetValue<int>())
                            {
                                startAndEndOdometer.OdometerFrom.Value = b.Object;
                                parentAdapter.NotifyDataSetChanged();
                            }
                        })
                { mTitle = startOdometerTitle.Text, mNegativeTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.cancel), mPositiveTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.ok), Field = startAndEndOdometer.OdometerFrom }).ShowAllowingStateLoss(((IChildFragmentManager)parentAdapter).GetChildFragmentManager());
            }

            /// <summary>
            /// Same flow as the start reading, applied to OdometerTo.
            /// </summary>
            private void EndOdometer_Click(object sender, EventArgs e)
            {
                int value = startAndEndOdometer.OdometerTo.GetValue<int>();
                (new IntegerDialogFragment(value, Resource.Layout.editcurrency, Resource.Id.editcurrency,
                        (a, b) =>
                        {
                            // The RecordOdometerAdapter callback after this block runs on every
                            // button, confirmed or not, and is skipped when the parent is another
                            // adapter type.
                            if (b.ButtonType == DialogArgsObject<int>.ButtonTypeEnum.PositiveButton && b.Object != startAndEndOdometer.OdometerTo.GetValue<int>())
                            {
                                startAndEndOdometer.OdometerTo.Value = b.Object;
                                parentAdapter.NotifyDataSetChanged();
                            }
                            (parentAdapter as RecordOdometerAdapter)?.HandleOdometerDistanceClickedEvent();
                        })
                { mTitle = endOdometerTitle.Text, mNegativeTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.cancel), mPositiveTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.ok), Field = startAndEndOdometer.OdometerTo }).ShowAllowingStateLoss(((IChildFragmentManager)parentAdapter).GetChildFragmentManager());
            }
        }
    }
}
