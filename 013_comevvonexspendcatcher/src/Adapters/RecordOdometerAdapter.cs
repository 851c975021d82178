/*
 * Builds the sectioned list for recording an odometer reading on a Mileage from up to four
 * FieldsSectionAdapter sections: main fields, optional fields, all fields of the first expense
 * item and, with the V5 template, an odometer picture section. SectionCount decides how many
 * sections show, and its read of OtherSectionsCount also sets CanSkipAllFieldsSection, which
 * InstantiateSection then uses to map position 2 to either the all-fields or the picture section.
 * The adapter listens to the Mileage's PropertyChanged and rebuilds field lists when the vehicle
 * or distance changes. GetView swaps in two banner rows built from the odometer_header layout: a
 * red distance error and a summary of the vehicle's last valid odometer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Activities;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using Android.Text.Method;

namespace com.evvonex.spendcatcher.Adapters
{
    public class RecordOdometerAdapter : BaseSectionAdapter<WrappedObject>
    {
        /// <summary>
        /// The main field list differs with isError, so it is rebuilt whenever that flag changes.
        /// </summary>
        FieldsSectionAdapter<RecordOdometerAdapter> mainSectionAdapter;
        FieldsSectionAdapter<RecordOdometerAdapter> additionalSectionAdapter;
        FieldsSectionAdapter<RecordOdometerAdapter> additionalDocumentSectionAdapter;

        bool isError;
        /// <summary>
        /// Stays -1 until ResetData supplies a distance; the error banner shows this value as text.
        /// </summary>
        float errorDistance = -1;

        public Mileage odometerMileage;
        public FieldsSectionAdapter<RecordOdometerAdapter> AllFieldSectionAdapter { set; get; }

        public FragmentManager FragmentManager { get; set; }

        /// <summary>
        /// Counts sections beyond the first two. Example: V5 template, a picture section of 3 items
        /// and an all-fields section of 1 item gives 1, so position 2 shows pictures; any other
        /// template with 5 all-fields items also gives 1, but position 2 shows all fields.
        /// </summary>
        private int OtherSectionsCount
        {
            get
            {
                int count = 0;

                if (odometerMileage != null)
                {
                    if (Preferences.Instance.MILTemplate.Equals("V5"))
                    {
                        if (additionalDocumentSectionAdapter.Count > 1) count++;
                    }

                    // This getter is the only place CanSkipAllFieldsSection is updated, so
                    // InstantiateSection sees a current value only after SectionCount has been
                    // read.
                    CanSkipAllFieldsSection = AllFieldSectionAdapter.Count <= 1;
                    if (!CanSkipAllFieldsSection) count++;
                }

                return count;
            }
        }
        
        public RecordOdometerAdapter(BaseActivity activity,
                                     Mileage odometerMileage)
            : base(activity, 4)
        {
            // Must be set before the section adapters below are built, because
            // GetChildFragmentManager returns this property.
            this.FragmentManager = activity.SupportFragmentManager;
            this.odometerMileage = odometerMileage;

            this.mainSectionAdapter = new FieldsSectionAdapter<RecordOdometerAdapter>(this, this.mActivity,
                                                              odometerMileage.GetOdometerMainFields(this.isError),
                                                              string.Empty);

            this.additionalSectionAdapter = new FieldsSectionAdapter<RecordOdometerAdapter>(this, this.mActivity,
                                                              odometerMileage.GetOdometerAdditionalFields(),
                                                              Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_1235_OPTIONAL));


            // Reads ExpenseItems[0], so the mileage needs at least one expense item here and on
            // every distance change.
            this.AllFieldSectionAdapter = new FieldsSectionAdapter<RecordOdometerAdapter>(this, this.mActivity,
                                                              odometerMileage.ExpenseItems[0].GetAllFields(),
                                                              Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_30_FIELDS),
                                                              GetChildFragmentManager());

            this.additionalDocumentSectionAdapter = new FieldsSectionAdapter<RecordOdometerAdapter>(this, this.mActivity,
                              odometerMileage.GetAdditionaDocumentFields_V5(),
                              Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_500094_ODOMETER_PICTURE),
                              GetChildFragmentManager());

            odometerMileage.PropertyChanged -= OdometerMileage_PropertyChanged;
            odometerMileage.PropertyChanged += OdometerMileage_PropertyChanged;
        }

        public delegate void OdometerDistanceDialogClickedHandler();
        public event OdometerDistanceDialogClickedHandler OnOdometerDistanceDialogListener;

        void OdometerMileage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OdometerVehicle")
            {
                if (mainSectionAdapter != null)
                {
                    // A vehicle change rebuilds the main fields without the error row and
                    // clears isError to match.
                    this.isError = false;
                    mainSectionAdapter.Fields = this.odometerMileage.GetOdometerMainFields(false);
                    NotifyDataSetChanged();
                }
            }
            // A distance change rebuilds the optional, all-fields and picture lists but leaves the
            // main list and isError untouched; NotifyDataSetChanged then makes SectionCount re-run
            // its distance test.
            if (e.PropertyName == "OdometerDistance")
            {
                if (additionalSectionAdapter != null)
                {
                    additionalSectionAdapter.Fields = odometerMileage.GetOdometerAdditionalFields();
                }
                if (this.AllFieldSectionAdapter != null)
                {
                    this.AllFieldSectionAdapter.Fields = odometerMileage.ExpenseItems[0].GetAllFields();
                }
                if (this.additionalDocumentSectionAdapter != null)
                {
                    this.additionalDocumentSectionAdapter.Fields = odometerMileage.GetAdditionaDocumentFields_V5();
                }
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Position 2 depends on CanSkipAllFieldsSection: with three sections it can be the picture
        /// section, and position 3 is reached only when all four sections are counted.
        /// </summary>
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0: return this.mainSectionAdapter;
                case 1: return this.additionalSectionAdapter;               
                case 2:

                    if (!this.CanSkipAllFieldsSection)
                        return this.AllFieldSectionAdapter;
                    else
                        return this.additionalDocumentSectionAdapter;
                case 3:
                    return this.additionalDocumentSectionAdapter;
            }

            return null;
        }

        public override int SectionCount
        {
            get
            {
                // A new record whose distance is not yet above the vehicle's last mileage shows
                // only the main section. Example: LastMileage 1500 with distance 1200 or 0 gives
                // 1; distance 1600 gives 2 plus OtherSectionsCount. Records that are not new
                // always get the longer count.
                if (this.odometerMileage != null
                    && this.odometerMileage.IsNew 
                    && !(this.odometerMileage?.OdometerDistance > 0 
                         && this.odometerMileage?.OdometerDistance > this.odometerMileage.Vehicle.LastMileage))
                {
                    return 1;
                }

                return 2 + this.OtherSectionsCount;
            }
        }

        readonly static string TAG = typeof(RecordOdometerAdapter).Name;
        /// <summary>
        /// Written only by OtherSectionsCount; it defaults to false, so position 2 maps to the
        /// all-fields section until SectionCount has run.
        /// </summary>
        private bool CanSkipAllFieldsSection;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Positions here are flat list positions. With isError set, the row whose position
            // equals the size of the error-state main field list, e.g. position 5 for five fields,
            // becomes the error banner; this check runs first, so it wins if that position is also
            // 2.
            if (isError && position == odometerMileage.GetOdometerMainFields(isError).Count)
            {
                return getHeaderView(convertView, parent);
            }

            // Flat position 2 is always drawn as the last-valid-odometer banner instead of the row
            // the base adapter would give.
            if (position == 2)
            {
                return getRecordedOdometerView(convertView, parent);
            }

            return base.GetView(position, convertView, parent);
        }

        public View getHeaderView(View convertView, ViewGroup parent)
        {
            ErrorViewHolder viewHolder;

            // Both banners inflate odometer_header, so the holder type stored in Tag, not the
            // layout, decides whether a recycled view can be reused.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is ErrorViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.odometer_header, parent, false);
                viewHolder = new ErrorViewHolder(convertView);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ErrorViewHolder;
            }
            // The float is turned into text here, so an unset distance is shown as -1.
            viewHolder?.BindView(errorDistance.ToString());

            return convertView;
        }


        public View getRecordedOdometerView(View convertView, ViewGroup parent)
        {
            RecordedOdometerViewHolder viewHolder;

            if (convertView == null || convertView.Tag == null || !(convertView.Tag is RecordedOdometerViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.odometer_header, parent, false);
                viewHolder = new RecordedOdometerViewHolder(convertView);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as RecordedOdometerViewHolder;
            }
            viewHolder?.BindView(odometerMileage);

            return convertView;
        }

        /// <summary>
        /// Every section InstantiateSection returns is a FieldsSectionAdapter, so the cast holds;
        /// the click is passed on with its position inside that section.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<RecordOdometerAdapter>)section).OnListItemClick(view, position, id);
        }

        /// <summary>
        /// Returns the activity's support fragment manager captured in the constructor, not a
        /// fragment's child manager.
        /// </summary>
        public override FragmentManager GetChildFragmentManager()
        {
            return this.FragmentManager;
        }

        /// <summary>
        /// Does nothing when no listener is attached.
        /// </summary>
        public void HandleOdometerDistanceClickedEvent()
        {
            if (this.OnOdometerDistanceDialogListener != null)
            {
                this.OnOdometerDistanceDialogListener();
            }
        }

        /// <summary>
        /// Rebuilds only the main and optional lists, the main one matching the new error state;
        /// the all-fields and picture sections keep their lists, and this method itself does not
        /// call NotifyDataSetChanged.
        /// </summary>
        public void ResetData(bool isError, float errorDistance = -1)
        {
            this.isError = isError;
            this.errorDistance = errorDistance;
            this.mainSectionAdapter.ResetData(this.odometerMileage.GetOdometerMainFields(isError));
            this.additionalSectionAdapter.ResetData(this.odometerMileage.GetOdometerAdditionalFields());
        }

        private class ErrorViewHolder : ViewHolder<string>
        {
            ImageView errorImage;
            TextView errorText;

            public ErrorViewHolder(View convertView)
            {
                this.errorImage = convertView.FindViewById<ImageView>(Resource.Id.record_odometers_header_image);
                this.errorText = convertView.FindViewById<TextView>(Resource.Id.record_odometers_header_text);
            }

            public override void BindView(string errorDistance)
            {
                setErrorImage();
                setErrorText(errorDistance);
            }

            private void setErrorImage()
            {
                // Sets a red glyph from the IonIcons.ttf font, 24 by 24, as the image background.
                errorImage.Background = new FontIconDrawable(errorImage.Context, "\uf311", Color.Red, 24, 24, "IonIcons.ttf");//IonIconsFonts
            }
            private void setErrorText(string errorDistance)
            {
                // A blank value returns early and leaves the previously bound text in place.
                if (string.IsNullOrWhiteSpace(errorDistance))
                {
                    return;
                }
                errorText.SetTextColor(Color.Red);

                SpannableString stringToBeBolded = new SpannableString(Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_7975_DISTANCE) + errorDistance + Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_921_MORE_THAN_502));
                // Bold starts just after the first colon; if the combined text has no colon,
                // IndexOf gives -1 and the +1 makes it 0, so the whole text is bold.
                var indexOfBoldDistance = stringToBeBolded.ToString().IndexOf(':')+1;
                // Italic covers the whole text and bold overlaps the tail, so the part after the
                // colon ends up bold italic.
                stringToBeBolded.SetSpan(new StyleSpan(TypefaceStyle.Italic), 0, stringToBeBolded.ToString().Length, SpanTypes.ExclusiveExclusive);
                stringToBeBolded.SetSpan(new StyleSpan(TypefaceStyle.Bold), indexOfBoldDistance, stringToBeBolded.ToString().Length, SpanTypes.ExclusiveExclusive);
                errorText.SetText(stringToBeBolded, TextView.BufferType.Spannable);
            }
        }

        private class RecordedOdometerViewHolder : ViewHolder<Mileage>
        {
            ImageView Image;
            TextView Text;
            private Mileage odometerMileage;

            public RecordedOdometerViewHolder(View convertView)
            {
                this.Image = convertView.FindViewById<ImageView>(Resource.Id.record_odometers_header_image);
                this.Text = convertView.FindViewById<TextView>(Resource.Id.record_odometers_header_text);

                // Styling is applied once per inflated view, and the image is hidden so only the
                // text shows.
                this.Text.SetBackgroundColor(StyleHelper.Instance.Colors.Primary.ColorWithAlpha(60));
                this.Text.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                this.Image.Visibility = ViewStates.Gone;
            }

            public override void BindView(Mileage odometerMileage)
            {
                this.odometerMileage = odometerMileage;
                setText();
            }

            /// <summary>
            /// Builds three lines: the last-valid label with the licence plate, the ON label with
            /// the stored date, and the WAS label with LastMileage and the preferred distance unit,
            /// e.g. LastMileage 1500 ends the text with 1500 followed by the unit string.
            /// </summary>
            private void setText()
            {
                String labelPrefix = null;
                // The displayed date is the vehicle's stored DateLastValidMileage.
                labelPrefix = Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_500033_LAST_VALID_ODOMETER_ON_VEHICLE)
                            + " " + this.odometerMileage.Vehicle.LicensePlateNumber + " "
                            + System.Environment.NewLine
                                        + Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_38_ON)
                                        + " : "
                                        + this.odometerMileage.Vehicle.DateLastValidMileage
                                        + " "
                                        + System.Environment.NewLine
                                        + Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_7972_WAS)
                                        + " : "
                                        + this.odometerMileage.Vehicle.LastMileage.ToString() + " " + Galrolia.Core.Business.Preferences.Instance.MilUnit.GetString() + "";

                this.Text.SetText(labelPrefix, TextView.BufferType.Spannable);
            }
        }
    }
}
