/*
 * Shows a list of policy alerts in a dialog whose title bar is coloured by severity and which
 * closes from a cancel icon. The constructor stores the title, severity and items. OnCreate
 * inflates and fills the layout, and OnCreateDialog then hosts that layout, relying on OnCreate
 * running first. The dialog dismisses itself when the host pauses.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.Fragment.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Sources.Adapters.Dialogs;
using Galrolia.Core.Business;
using System;
using System.Collections.Generic;

namespace com.evvonex.spendcatcher.Fragments
{
    public class PolicyAlertDialog : AndroidX.Fragment.App.DialogFragment
    {
        private string dialogTitle;
        private PolicyRulesEnum policyEnum;
        private List<DialogPolicyAlert> sourceList;

        private View rootView;
        private RelativeLayout titleLayout;
        private ImageButton cancleImageButton;
        private TextView tileTextView;
        private ListView alertListView;

        public PolicyAlertDialog(string dialogTitle, PolicyRulesEnum policyEnum, List<DialogPolicyAlert> sourceList)
        {
            this.dialogTitle = dialogTitle;
            this.policyEnum = policyEnum;
            this.sourceList = sourceList;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            rootView = Activity.LayoutInflater.Inflate(Resource.Layout.dialog_recycle_view, null);

            titleLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.titleLayout);

            tileTextView = rootView.FindViewById<TextView>(Resource.Id.tileTextView);

            cancleImageButton = rootView.FindViewById<ImageButton>(Resource.Id.cancleImageButton);

            alertListView = rootView.FindViewById<ListView>(Resource.Id.ListView);

            // The title layout's background must be a LayerDrawable holding a GradientDrawable
            // layer with the actionBarBackground ID, or these casts fail.
            var titleLayoutLayerDrawable = (Android.Graphics.Drawables.LayerDrawable)titleLayout.Background;
            var shape = (Android.Graphics.Drawables.GradientDrawable)titleLayoutLayerDrawable.FindDrawableByLayerId(Resource.Id.actionBarBackground);
            // WARNING paints the layer red and ALERT paints it orange. Any other value keeps the
            // colour from the layout.
            switch (policyEnum)
            {
                case PolicyRulesEnum.WARNING:
                    shape.SetColor(Android.Graphics.Color.Red);
                    break;
                case PolicyRulesEnum.ALERT:
                    shape.SetColor(Android.Graphics.Color.Orange);
                    break;
            }

            tileTextView.Text = dialogTitle;
            StyleHelper.Instance.SetVisual(tileTextView, FontTypeEnum.Medium, 18, Android.Graphics.Color.White, 1.0f, 20.0f);


            // The icon is drawn from the IonIcons font at 30×30, in white to match the title text.
            var cancleDrawable = new FontIconDrawable(cancleImageButton.Context, "\uF14E", Android.Graphics.Color.White, 30, 30, "IonIcons.ttf");
            cancleImageButton.SetBackgroundColor(Android.Graphics.Color.Transparent);
            cancleImageButton.SetImageDrawable(cancleDrawable);
            cancleImageButton.Click += CancleImageButton_Click;

            // The adapter receives the constructor's list as given.
            var adapter = new PolicyAlertAdapter(Activity, sourceList);

            alertListView.Adapter = adapter;

        }

        private void CancleImageButton_Click(object sender, EventArgs e)
        {
            Dismiss();
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // A plain Dialog that shows the layout built in OnCreate. Its window background is
            // transparent, so only the layout's own backgrounds show.
            var dialog = new Dialog(Activity);
            dialog.SetContentView(rootView);
            dialog.Window.SetBackgroundDrawableResource(Android.Resource.Color.Transparent);
            return dialog;
        }

        public override void OnPause()
        {
            // Closes the dialog whenever the host pauses, before the base call runs.
            Dismiss();

            base.OnPause();
        }
    }
}
