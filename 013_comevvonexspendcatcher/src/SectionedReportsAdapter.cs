/*
 * Combines several report lists into one sectioned list: an optional deputy-warning section, then
 * the main reports, then the settled reports. SectionCount decides which sections exist, based on
 * IsSelectableReports, on whether more settled reports may be loaded, and on LoggedUser's settled
 * reports. InstantiateSection and OnListItemClick both shift the section index down by one when
 * the warning section is present, so an index names the same section in both. Events from the
 * child ReportAdapters are relayed through this adapter's own events, and the selected report is
 * read from and written to the main section.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Dialogs;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher {
    public class SectionedReportsAdapter : BaseSectionAdapter<WrappedObject> {
        private static readonly string TAG = typeof(SectionedReportsAdapter).Name;
        public bool CanShowFooterView;
        public bool IsSelectableReports;
        private Reports mReports;
        private ReportAdapter<SectionedReportsAdapter> MainReportsSource;
        public bool IsMoreSettledReportsAvail = true;
        private ReportAdapter<SectionedReportsAdapter> SettledReportsSource;

        public Report SelectedReport {
            get {
                // Reading returns null until the main section has been instantiated.
                return MainReportsSource == null ? null : MainReportsSource.SelectedReport;
            }
            set {
                MainReportsSource.SelectedReport = value;
            }
        }

        public AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }

        /// <summary>
        /// Each event starts with an empty handler, so raising it never finds a null delegate.
        /// </summary>
        public event ReportCheckBoxClicked OnReportCheckBoxClicked = delegate (bool a) {
        };

        public event EventHandler OnDeputyWarningDeleteClicked = delegate (object a, EventArgs b) {
        };

        public event EventHandler OnLoadSettledReportsClicked = delegate (object a, EventArgs b) {
        };

        public SectionedReportsAdapter( AndroidX.Fragment.App.FragmentManager fragmentManager, Activity activity, Reports reports)
            : base(activity) {
            FragmentManager = fragmentManager;
            mReports = reports;
        }

        public override Android.Widget.BaseAdapter<WrappedObject> InstantiateSection(int position) {
            // When reports aren't selectable, section 0 is the warning adapter, built with no
            // reports and no title. Every later position is shifted down by one; for example,
            // position 2 becomes 1 and yields the settled reports.
            if( CanShowDeputyWarning ) {
                if( position == 0 ) {
                    ReportAdapter<SectionedReportsAdapter> reportAdapter = new ReportAdapter<SectionedReportsAdapter>( this, mActivity, null, null )
                    {
                        IsDeputyWarningView = true
                    };
                    reportAdapter.OnDeputyWarningDeleteClicked += delegate (object s, EventArgs a) {
                        OnDeputyWarningDeleteClicked?.Invoke( this, null );
                    };
                    return reportAdapter;
                }
                position--;
            }
            // After the shift, 0 is the main reports section, 1 is the settled reports, and any
            // higher position gets null.
            if( position != 0 ) {
                if( position == 1 ) {
                    // Each call builds a new adapter and replaces the stored reference, and it
                    // relays events from that new instance.
                    SettledReportsSource = new ReportAdapter<SectionedReportsAdapter>( this, mActivity, LoggedUser.Instance.SettledReports, GetLoggedUserLabel(LabelEnum.FavoriteReportLabel) );
                    SettledReportsSource.OnLoadSettledReportsClicked += delegate (object s, EventArgs e) {
                        OnLoadSettledReportsClicked?.Invoke(s, e);
                    };
                    return this.SettledReportsSource;
                } else {
                    return null;
                }
            }
            MainReportsSource = new ReportAdapter<SectionedReportsAdapter>( this, mActivity, mReports, string.Empty );
            MainReportsSource.OnReportCheckBoxClicked += delegate (bool e) {
                OnReportCheckBoxClicked?.Invoke(e);
            };
            return MainReportsSource;
        }

        public override int SectionCount {
            get {
                // Three sections (warning, main, settled) when reports aren't selectable and
                // settled reports either may still be loaded or are already held by LoggedUser.
                // "May still be loaded" means more are marked available and the report list is
                // absent or reports that settled reports exist. For example, IsSelectableReports
                // false with two cached settled reports gives 3. Otherwise the count is 1 when
                // selectable (main only) or 2 (warning and main).
                if( !IsSelectableReports && ( ( IsMoreSettledReportsAvail && ( mReports == null || mReports.IsSettledReportExists ) ) ||
                    ( LoggedUser.Instance.SettledReports != null && LoggedUser.Instance.SettledReports.Count > 0 ) ) ) {
                    return 1 + 2;
                }
                if( !CanShowDeputyWarning ) {
                    return 1;
                }
                return 1 + 1;
            }
        }

        private bool CanShowDeputyWarning {
            get {
                return !IsSelectableReports;
            }
        }

        public override void OnListItemClick(Android.Widget.BaseAdapter<WrappedObject> section, int sectionPosition,
            ListView listView, View view, int position, long id) {
            // Taps on the warning section are ignored. Other sections are renumbered the same way
            // as in InstantiateSection.
            if( CanShowDeputyWarning ) {
                if( sectionPosition == 0 ) {
                    return;
                }
                sectionPosition--;
            }
            int num = sectionPosition;
            switch( num ) {
                case 0:
                    ( (ReportAdapter<SectionedReportsAdapter>)section ).OnListItemClick( view, position, id );
                    break;
                case 1:
                    // Row 0 of the settled section isn't forwarded. Later rows reach the section
                    // shifted down by one, so tapped row 3 arrives as item 2.
                    if( position != 0 ) {
                        ( (ReportAdapter<SectionedReportsAdapter>)section ).OnListItemClick( view, position - 1, id );
                    }
                    break;
            }
        }

        /// <summary>
        /// Child fragments opened from the sections use the manager given at construction.
        /// </summary>
        public override AndroidX.Fragment.App.FragmentManager GetChildFragmentManager() {
            return FragmentManager;
        }

        public delegate void ReportCheckBoxClicked(bool isChecked);
    }
}
