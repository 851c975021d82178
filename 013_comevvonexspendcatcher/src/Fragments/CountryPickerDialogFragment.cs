/*
 * Shows a searchable list of countries and reports the chosen one through the handler passed to
 * the constructor. OnCreateView builds the filter box and list, connects typing and row clicks to
 * the adapter, and sets the first selection. In the create flow that selection may come from the
 * device location, found through a permission fragment and a Google API client. Otherwise it is
 * the country that was passed in. SetSelectedCountry flags the country, works out its list row
 * into itemPosition and scrolls there, and the scroll listener reads that row to tint it. A static
 * Allowance, set before OnStart, can replace the selection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Widget;
using Android.Runtime;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Plugin.Connectivity;
using Math = System.Math;

namespace com.evvonex.spendcatcher.Fragments
{
    public class CountryPickerDialogFragment : Fragment, GoogleApiClient.IConnectionCallbacks,
        GoogleApiClient.IOnConnectionFailedListener, HeadlessPermissionFragment.IPermissionListener,
        Android.Gms.Location.ILocationListener
    {
        private static readonly string TAG = typeof(CountryPickerDialogFragment).Name;
        private const int DEFAULT_FONT_ICON_SIZE = 24;
        /// <summary>
        /// Glyph that the IonIcons font draws as the search icon in OnCreateView.
        /// </summary>
        private static readonly string SEARCH_ICON = "\xF375";

        GoogleApiClient mGoogleApiClient;
        HeadlessPermissionFragment mHeadlessPermissionFragment;
        /// <summary>
        /// Request code given to CheckPermission; OnPermissionResult receives it back but does not
        /// look at it.
        /// </summary>
        public const int REQUEST_LOCATION = 0;
        public const string LOCATION_PERMISSION = Android.Manifest.Permission.AccessFineLocation;

        public CountryDialogAdapter mAdapter { get; private set; }
        /// <summary>
        /// Last known or freshly reported fix; Refresh resolves a country from it only when it is
        /// non-null.
        /// </summary>
        Location currentLocation;
        /// <summary>
        /// Country chosen by location or the user's own country; once set, OnStart stops asking for
        /// the location permission.
        /// </summary>
        Country preSelectCountry;
        /// <summary>
        /// Cached result of the MapService lookup, so Refresh asks for it at most once; empty means
        /// not looked up yet.
        /// </summary>
        string currentCountryIso = string.Empty;
        Country mCountry;
        Countries mCountries;
        View mView;
        ListView mListView;
        ImageView searchImage;
        EditText filterText;
        /// <summary>
        /// Static, so one value is shared by every instance; OnStart applies it when it is new and
        /// has a country.
        /// </summary>
        private static Allowance mAllowance;
        public bool IsCreateFlow { get; set; }
        public bool IsTransactionByCard { get; set; }

        /// <summary>
        /// List row of the selected country, -1 for none; SetSelectedCountry writes it, typing
        /// resets it and the scroll listener reads it.
        /// </summary>
        int itemPosition = -1;
        event EventHandler<EventArgsObject<Country>> mOnClickHandler;

        /// <summary>
        /// Clears IsSelected and IsMatched on every country in the shared list, so flags left from
        /// an earlier use of the list do not show.
        /// </summary>
        public CountryPickerDialogFragment(Country country, Countries countries,
            EventHandler<EventArgsObject<Country>> onClickHandler)
        {
            mCountry = country;
            mCountries = countries;
            mCountries.Where(x => x.IsSelected || x.IsMatched).ToList().ForEach(x =>
            {
                x.IsSelected = false;
                x.IsMatched = false;
            });
            mOnClickHandler = onClickHandler;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.search_country_list, null);

            filterText = mView.FindViewById<EditText>(Resource.Id.filter);
            StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1.0f, 20.0f, -0.034f);
            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            filterText.SetOnEditorActionListener(new CustomEditorActionListener(this));
            filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.Search);

            mListView = mView.FindViewById<ListView>(Resource.Id.countryRecyclerView);
            // An empty StateListDrawable removes the list's default pressed highlight.
            mListView.Selector = new StateListDrawable();

            mListView.SetOnScrollListener(new CustomScrollListener(this));

            // For a card transaction outside the create flow, with extra countries on, the list
            // becomes the states or cities of mCountry; this has to happen before the adapter is
            // built from mCountries.
            if (!IsCreateFlow && IsTransactionByCard && Preferences.Instance.IsExtraCountry)
            {
                mCountries = mCountries.GetStatesOrCities(mCountry);
            }

            mAdapter = new CountryDialogAdapter(base.Activity, mCountries, mCountry, IsTransactionByCard, IsCreateFlow);
            mListView.Adapter = mAdapter;
            mListView.ItemClick += (sender, e) =>
            {
                // Without a network connection an error dialog is shown and nothing is chosen.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    Activity.ShowErrorDialog(new NetworkException());
                    return;
                }

                // Rows carrying a true tag under their own view id cannot be chosen, so clicks on
                // them do nothing.
                if (e.View.Tag != null && Convert.ToBoolean(e.View.GetTag(e.View.Id)))
                {
                    return;
                }

                hideKeyboard();
                Country c;

                // If the filter is invoked, we have to rely on the Filter Section on which was search. If not, we can just rely on mAdapters section index and Position
                if (mAdapter.mFilterIsInvoked)
                {
                    // While filtering, the position indexes the filtered section directly, and
                    // earlier selections inside that section's filtered list are cleared.
                    c = mAdapter.GetSection(mAdapter.FilterOnSection).GetItem(e.Position).Cast<Country>();

                    (mAdapter.GetSection(mAdapter.FilterOnSection) as CountryListSectionSource).FilteredCountries
                        .Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
                }
                else
                {
                    int i;
                    // Converts the flat list position into an index within a section and returns
                    // the section number in i.
                    var n = mAdapter.GetIndexForSection(e.Position, out i);
                    c = mAdapter.GetSection(i).GetItem(n).Cast<Country>();
                }

                // if page is created from care icon/take a picture and country is picked, no country should be selected from the list of countries
                if (((CommonActivity)Activity).Intent.GetBooleanExtra("IsPageCreated", false))
                {
                    // Clears every other selection so only c stays marked.
                    mCountries.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
                    c.IsSelected = true;
                    mAdapter.NotifyDataSetChanged();
                }

                // If the country's currency is not loaded yet, it is fetched behind a progress
                // indicator and the handler then runs on the UI thread. This path returns before
                // mCountry or SetSelectedCountry are updated.
                if (c != null && c.Currency == null)
                {
                    TaskConfigurator.Create(Activity)
                        .SetWithProgress(true)
                        .Then(() =>
                        {
                            Activity.RunOnUiThread(() => { mOnClickHandler.Invoke(this, new EventArgsObject<Country>(c)); });
                        }).Start(Task.Run(async () =>
                        {
                            await LoggedUser.Instance.Currencies.GetValueByIdAsync(c.CurrencyId, true);
                        }));

                    return;
                }

                mCountry = c;
                SetSelectedCountry(c);
                mOnClickHandler.Invoke(this, new EventArgsObject<Country>(c));
            };

            filterText.TextChanged += (sender, e) =>
            {
                // Typing drops the highlighted row and scrolls to the top once pending layout is
                // done. The filter flag is true only for text that is not blank.
                itemPosition = -1;
                mListView?.PostDelayed(() => { mListView?.SetSelection(0); }, 0);
                mAdapter.mFilterIsInvoked = !String.IsNullOrWhiteSpace(e.Text.ToString());
                mAdapter.Filter.InvokeFilter(e.Text.ToString());
            };

            searchImage = mView.FindViewById<ImageView>(Resource.Id.search_image);

            var icon = new FontIconDrawable(searchImage.Context, SEARCH_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
            searchImage.SetImageDrawable(icon);
            searchImage.SetScaleType(ImageView.ScaleType.Center);

            // Create flow. If location services are on, a permission fragment and a
            // location client are set up. OnStart then asks for permission, a grant connects the
            // client, and OnConnected supplies the location. Otherwise the user's own country is
            // preselected right away.
            if (IsCreateFlow)
            {
                if (PermissionUtils.IsLocationServiceEnabled(Activity))
                {
                    mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);
                    BuildGoogleApiClient();
                }
                else
                {
                    preSelectCountry = LoggedUser.Instance.Country;
                    preSelectCountry.IsSelected = true;
                    if ((Activity as CommonActivity).footerLayout != null)
                        (Activity as CommonActivity).footerLayout.Visibility = ViewStates.Visible;

                    // Posted, so the preselection is reported once the screen has set itself up.
                    mView.Post(() => SetSelectedCountry(preSelectCountry));
                }
            }
            else
            {
                // Outside the create flow SetSelectedCountry sets IsSelected to false and skips
                // the handler, so this call only scrolls to the country.
                SetSelectedCountry(mCountry);
            }

            return mView;
        }

        private void BuildGoogleApiClient()
        {
            // Built only once and reused by every later Connect call.
            if (mGoogleApiClient == null)
            {
                mGoogleApiClient = new GoogleApiClient.Builder(Activity)
                    .AddConnectionCallbacks(this)
                    .AddOnConnectionFailedListener(this)
                    .AddApi(LocationServices.API)
                    .Build();
            }
        }

        public override void OnStart()
        {
            base.OnStart();
            // The permission is requested only while nothing is preselected and the permission
            // fragment exists, which is the create flow with location services on. A grant leads
            // to Connect in OnPermissionResult.
            if (preSelectCountry == null && mHeadlessPermissionFragment != null)
                mHeadlessPermissionFragment.CheckPermission(REQUEST_LOCATION, LOCATION_PERMISSION);
            
            // A new allowance that has a country replaces the selection each time the fragment
            // starts.
            if (mAllowance != null && mAllowance.IsNew && mAllowance.Country != null)
            {
                mCountry = mAllowance.Country;
                SetSelectedCountry(mCountry);
            }
        }

        public static Allowance Allowance
        {
            set { mAllowance = value; }
        }

        /// <summary>
        /// Chooses the preselected country. With location services off it uses the user's own
        /// country. With them on and a fix available, it uses the country whose IsoName matches the
        /// looked-up ISO code, ignoring case, so "fr" matches "FR". If the lookup fails or nothing
        /// matches, the error is swallowed and the user's country is used when nothing else was
        /// set.
        /// </summary>
        async void Refresh()
        {
            var isEnabled = PermissionUtils.IsLocationServiceEnabled(Activity);

            if (!isEnabled)
            {
                preSelectCountry = LoggedUser.Instance.Country;
            }
            else if (isEnabled && currentLocation != null)
            {
                try
                {
                    if (currentCountryIso == string.Empty)
                        currentCountryIso = await MapService.Instance.GetCurrentCountryAsync(currentLocation.Latitude, currentLocation.Longitude);
                    // First throws when no country matches; the catch below absorbs it.
                    preSelectCountry = LoggedUser.Instance.Countries.First(aCountry =>
                        aCountry.IsoName.Equals(currentCountryIso, StringComparison.OrdinalIgnoreCase));
                }
                catch (Exception e)
                {
                    //ignored
                }
            }

            if (preSelectCountry == null)
                preSelectCountry = LoggedUser.Instance.Country;
            // Marked here as well, because SetSelectedCountry sets IsSelected to IsCreateFlow.
            preSelectCountry.IsSelected = true;
            if ((Activity as CommonActivity).footerLayout != null)
                (Activity as CommonActivity).footerLayout.Visibility = ViewStates.Visible;

            SetSelectedCountry(preSelectCountry);
        }

        public override void OnStop()
        {
            base.OnStop();
            // Disconnects only a connected client; the next connection comes from a permission
            // grant after OnStart asks again.
            if (mGoogleApiClient != null && mGoogleApiClient.IsConnected)
            {
                mGoogleApiClient.Disconnect();
            }
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        #region ConnectionCallBack

        public void OnConnected(Bundle connectionHint)
        {
            if (mGoogleApiClient != null)
            {
                // The last known fix can be null; in that case it waits for one high-accuracy
                // update.
                currentLocation = LocationServices.FusedLocationApi.GetLastLocation(mGoogleApiClient);
                if (currentLocation != null)
                {
                    Refresh();
                }
                else
                {
                    StartLocationUpdates();
                }
            }
        }

        void StartLocationUpdates()
        {
            LocationRequest mLocationRequest = LocationRequest.Create();
            mLocationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            LocationServices.FusedLocationApi.RequestLocationUpdates(mGoogleApiClient, mLocationRequest, this);
        }

        void StopLocationUpdates()
        {
            LocationServices.FusedLocationApi.RemoveLocationUpdates(mGoogleApiClient, this);
        }

        /// <summary>
        /// Reconnects right away after a suspension, using the same client.
        /// </summary>
        public void OnConnectionSuspended(int cause)
        {
            if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }

        #endregion
        #region OnConnectionFailed

        public void OnConnectionFailed(ConnectionResult result)
        {
        }

        #endregion
        #region LocationListener

        public void OnLocationChanged(Location location)
        {
            // Only one update is wanted: updates stop on the first callback, even when it carries
            // no location.
            StopLocationUpdates();
            if (location != null)
            {
                currentLocation = location;
                Refresh();
            }
        }

        #endregion
        #region IPermissionListener

        public void OnPermissionResult(int requestCode, bool granted)
        {
            // When permission is denied nothing more happens, and preSelectCountry stays null.
            if (!granted)
            {
                return;
            }

            if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }

        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
        }

        #endregion

        void hideKeyboard()
        {
            filterText.ClearFocus();
            InputMethodManager imm = ((InputMethodManager)Activity.GetSystemService(Context.InputMethodService));
            imm.HideSoftInputFromWindow(filterText.WindowToken, 0);
        }

        /// <summary>
        /// Repaints the highlight on the selected row as rows scroll into view. The child index is
        /// itemPosition minus firstVisibleItem, so row 5 with row 3 at the top is child 2.
        /// GetChildAt gives null when the row is off screen, and ?. skips that case.
        /// </summary>
        class CustomScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
        {
            CountryPickerDialogFragment fragment;

            public CustomScrollListener(CountryPickerDialogFragment fragment)
            {
                this.fragment = fragment;
            }

            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                if (totalItemCount > 0 && visibleItemCount > 0)
                {
                    if (fragment.itemPosition >= 0)
                        fragment.mListView?.GetChildAt(fragment.itemPosition - firstVisibleItem)?.SetBackgroundColor(
                            StyleHelper.Instance.Colors.Primary.ColorWithAlpha(40));
                }
            }

            public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
            {
                // Any change in scroll state hides the keyboard.
                fragment.hideKeyboard();
            }
        }

        class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            CountryPickerDialogFragment fragment;

            public CustomEditorActionListener(CountryPickerDialogFragment fragment)
            {
                this.fragment = fragment;
            }

            public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
            {
                if (actionId == ImeAction.Search)
                {
                    fragment.hideKeyboard();
                }

                // Returning false leaves the default handling of the editor action in place.
                return false;
            }
        }

        /// <summary>
        /// Marks the country, works out its flat list row and scrolls to it. The user's own country
        /// is row 1, and a recently used country is its index plus 3. Any other country is its
        /// index + 1 + the recent count + the section count, so index 10 with 2 recent countries
        /// and 3 sections gives row 16. Contains and IndexOf depend on how Country compares for
        /// equality.
        /// </summary>
        void SetSelectedCountry(Country country)
        {
            if (country != null)
            {
                // The flag becomes IsCreateFlow: true in the create flow, false otherwise.
                mCountries.Where(x => x.Id == country.Id).ToList().ForEach(x => x.IsSelected = IsCreateFlow);

                mAdapter?.NotifyDataSetChanged();
                
                itemPosition = -1;
                if (LoggedUser.Instance.Country.Id == country.Id)
                {
                    itemPosition = 1;
                }
                else if (mCountries.RecentlyUsedCountry.Contains(country))
                {
                    itemPosition = mCountries.RecentlyUsedCountry.IndexOf(country) + 3;
                }
                else
                {
                    itemPosition = mCountries.IndexOf(country) + 1 + mCountries.RecentlyUsedCountry.Count +
                                   (mAdapter?.SectionCount ?? 0);
                }

                if (itemPosition >= 0)
                {
                    // Posted so the scroll runs after pending layout; the row is placed half of
                    // the list's Bottom from the top.
                    mListView?.PostDelayed(() =>
                    {
                        mListView.SetSelectionFromTop(itemPosition,
                            mListView.Bottom / 2);
                    }, 0);
                }

                // In the create flow every selection is reported, including preselections by
                // location, by Allowance and by the user's own country.
                if (IsCreateFlow && mOnClickHandler != null)
                    mOnClickHandler.Invoke(this, new EventArgsObject<Country>(country));
            }
        }
    }
}
