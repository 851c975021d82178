/*
 * Edits the ordered stops of one mileage and keeps a list, a total and a Next button in step with
 * it. Stops come from two filterable lists, favourite locations and place predictions, and both go
 * through AddStop. AddStop appends the stop and, when an earlier stop has a location, asks
 * MapService for directions, writes the distance onto the new stop and recomputes the mileage's
 * totals. Changes to the segments or the mileage are observed only between OnStart and OnStop, and
 * each one redraws through ShowItinerary on the UI thread. The activity pushes the device position
 * in through CurrentLocation, and Next routes a new mileage to its mandatory fields or to its
 * calculation or details screen.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Sources.Adapters;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using AlertDialog = Android.App.AlertDialog;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The itinerary of a mileage. There is no map drawing here: the fragment shows the device's
    /// current location, the stops with the distance from the stop before, and the total. Typing
    /// a place lists the favourite locations and the places that match; a tap on one adds it as the
    /// next stop, and the distance from the previous stop comes from the map service. A saved
    /// itinerary can be picked instead (its result is applied by the activity).
    /// </summary>
    public class MileageMapFragment : Fragment
    {
        private static readonly string TAG = typeof(MileageMapFragment).Name;
        /// <summary>
        /// The request is started on the activity rather than on the fragment, so its result
        /// reaches the activity's OnActivityResult, not this fragment's.
        /// </summary>
        public const int REQUEST_FAVOURITE_ITINERARY = 1000;

        Location mCurrentLocation;
        TextView mCurrentLocationText;
        TextView mTotalDistanceText;
        LinearLayout mNextButton;
        ListView mItineraryList;
        /// <summary>
        /// All adapters are created in OnCreateView; ShowItinerary treats a null mItineraryAdapter
        /// as meaning there is no view yet and does nothing.
        /// </summary>
        ItineraryAdapter mItineraryAdapter;
        PredictionAdapter mPredictionAdapter;
        FavouriteLocationsAdapter mFavouriteLocationsAdapter;

        /// <summary>The mileage whose itinerary is edited.</summary>
        public Mileage Mileage { get; private set; }

        /// <summary>The device's position (null until the activity's location client has one).</summary>
        public Location CurrentLocation
        {
            get { return mCurrentLocation; }
            // The redraw is posted to the UI thread so the setter can be called from any thread.
            // Without an activity only the field changes, and OnCreateView draws it later.
            set
            {
                mCurrentLocation = value;
                Activity?.RunOnUiThread(ShowCurrentLocation);
            }
        }

        /// <summary>
        /// The mileage is held only in the property, not in Arguments, so this factory must be used
        /// for Mileage to be set before OnCreateView reads it.
        /// </summary>
        public static MileageMapFragment NewInstance(Mileage mileage)
        {
            return new MileageMapFragment { Mileage = mileage };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_mileage_map, container, false);

            mCurrentLocationText = view.FindViewById<TextView>(Resource.Id.map_current_location);
            mTotalDistanceText = view.FindViewById<TextView>(Resource.Id.map_total_distance);

            mItineraryList = view.FindViewById<ListView>(Resource.Id.map_itinerary);
            // The adapter reads Mileage.MileageSegments directly, so NotifyDataSetChanged in
            // ShowItinerary is enough to show stops that were added or removed.
            mItineraryAdapter = new ItineraryAdapter(Activity, Mileage.MileageSegments);
            mItineraryList.Adapter = mItineraryAdapter;

            var favouriteLocations = view.FindViewById<ListView>(Resource.Id.map_favourite_locations);
            mFavouriteLocationsAdapter = new FavouriteLocationsAdapter(Activity);
            favouriteLocations.Adapter = mFavouriteLocationsAdapter;
            // A new segment is built from the favourite's fields with no Distance; AddStop fills
            // that in from the directions request.
            favouriteLocations.ItemClick += (sender, e) =>
            {
                var stop = mFavouriteLocationsAdapter[e.Position];
                AddStop(new MileageSegment
                {
                    LocationAliasName = stop.LocationAliasName,
                    Address = stop.Address,
                    CountryIso = stop.CountryIso,
                    Latitude = stop.Latitude,
                    Longitude = stop.Longitude,
                });
            };

            var suggestions = view.FindViewById<ListView>(Resource.Id.map_suggestions);
            mPredictionAdapter = new PredictionAdapter(Activity, LoggedUser.Instance.Country);
            suggestions.Adapter = mPredictionAdapter;
            // Uses the same shape as the favourite handler, so taps on either list end in AddStop.
            suggestions.ItemClick += (sender, e) =>
            {
                var place = mPredictionAdapter[e.Position];
                AddStop(new MileageSegment
                {
                    LocationAliasName = place.name,
                    Address = place.description,
                    CountryIso = place.country,
                    Latitude = place.lat,
                    Longitude = place.lng,
                });
            };

            var search = view.FindViewById<EditText>(Resource.Id.map_search);
            search.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.Search);
            StyleHelper.Instance.SetVisual(search, FontTypeEnum.Regular, 16, Color.Black, 1.0f, 20.0f, -0.034f);
            // Every change sends the same text to both filters, so favourites and predictions
            // narrow together; a null Text is passed as the empty string.
            search.TextChanged += (sender, e) =>
            {
                var text = e.Text?.ToString() ?? string.Empty;
                mFavouriteLocationsAdapter.Filter.InvokeFilter(text);
                mPredictionAdapter.Filter.InvokeFilter(text);
            };

            var favouritesButton = view.FindViewById<LinearLayout>(Resource.Id.map_favourites_button);
            favouritesButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            var favouritesText = view.FindViewById<TextView>(Resource.Id.map_favourites_text);
            favouritesText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_FAVOURITE_ITINERARIES);
            StyleHelper.Instance.SetVisual(favouritesText, FontTypeEnum.Regular, 18, Color.White, 1f, 20f, -0.034f);
            // The activity receives the picked itinerary (request 1000) and applies it to the mileage.
            favouritesButton.Click += (sender, e) => Activity.StartActivityForResult(new Intent(Activity, typeof(FavouriteItinerariesActivity)), REQUEST_FAVOURITE_ITINERARY);

            // While a new mileage is created, its itinerary leads on to the item's mandatory fields
            // and then to the calculation (see CommonActivity), once it has two stops.
            mNextButton = view.FindViewById<LinearLayout>(Resource.Id.map_next_button);
            mNextButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            var nextText = view.FindViewById<TextView>(Resource.Id.map_next_text);
            nextText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Next);
            StyleHelper.Instance.SetVisual(nextText, FontTypeEnum.Regular, 18, Color.White, 1f, 20f, -0.034f);
            mNextButton.Click += (sender, e) => Next();

            // Both are drawn once here because the OnStart subscriptions catch only later changes,
            // and CurrentLocation may already have been set.
            ShowCurrentLocation();
            ShowItinerary();
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Subscribed here and removed in OnStop as a pair, so a stopped fragment does not
            // redraw. ShowItinerary runs again to catch changes made while it was stopped.
            Mileage.MileageSegments.CollectionChanged += MileageSegments_CollectionChanged;
            Mileage.PropertyChanged += Mileage_PropertyChanged;
            ShowItinerary();
        }

        public override void OnStop()
        {
            base.OnStop();
            Mileage.MileageSegments.CollectionChanged -= MileageSegments_CollectionChanged;
            Mileage.PropertyChanged -= Mileage_PropertyChanged;
        }

        void MileageSegments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Once the fragment has no activity, Activity is null and the redraw is skipped.
            Activity?.RunOnUiThread(ShowItinerary);
        }

        void Mileage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Activity?.RunOnUiThread(ShowItinerary);
        }

        /// <summary>Tells the user that location services are off, so there is no current position.</summary>
        public void BuildLocationServiceAlertMessage()
        {
            if (Activity == null)
            {
                return;
            }
            new AlertDialog.Builder(Activity)
                .SetMessage("Location services are off. Turn them on to use your current location.")
                .SetPositiveButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.Ok), (sender, e) => { })
                .Create()
                .Show();
        }

        /// <summary>
        /// Adds the stop at the end of the itinerary; from the second stop on, its distance from
        /// the stop before comes from the map service, and the total is their sum.
        /// </summary>
        void AddStop(MileageSegment stop)
        {
            // The previous stop is taken before a trailing empty stop is removed. Example: with
            // [A, empty] and C picked, previous is A, the empty stop goes, and the result is [A,
            // C] with directions from A to C.
            var previous = Mileage.MileageSegments.LastOrDefault(s => s.HasLocation);
            // An empty stop left at the end (the one being typed) is replaced by the picked place.
            var last = Mileage.MileageSegments.LastOrDefault();
            if (last != null && !last.HasLocation)
            {
                Mileage.MileageSegments.Remove(last);
            }
            Mileage.MileageSegments.AddItem(stop);

            // The first located stop has nothing before it, so it makes no directions request and
            // keeps the Distance it was built with.
            if (previous == null)
            {
                return;
            }
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then<Galrolia.Core.Services.Google.Directions>(directions =>
                {
                    // A null directions result counts as 0 for this leg. The total is summed again
                    // over every segment rather than added to; legs of 0, 12.5 and 3.2 give 15.7.
                    // Clearing IsDistanceOverridden makes TotalDistance follow the calculation
                    // again.
                    stop.Distance = directions?.Distance ?? 0d;
                    Mileage.CalculatedDistance = Mileage.MileageSegments.Sum(s => s.Distance);
                    Mileage.IsDistanceOverridden = false;
                    Mileage.TotalDistance = Mileage.CalculatedDistance;
                    Activity?.RunOnUiThread(ShowItinerary);
                })
                .Start(MapService.Instance.GetDirectionsAsync(previous, stop));
        }

        /// <summary>
        /// The new mileage goes on to its item's mandatory fields, one step each; without any, it is
        /// kept with the business expenses and its calculation ("V5") or details open.
        /// </summary>
        void Next()
        {
            // Only the first expense item's mandatory fields decide the route.
            var fields = Mileage.ExpenseItems[0].GetAllMandatoryFields();
            if (fields.Count > 0)
            {
                // The fields reach CommonActivity through static properties, and the extras start
                // it at step 0 of fields.Count. Three fields give total steps 3, current step 0
                // and field index 0.
                CommonActivity.FieldsCollection = fields;
                CommonActivity.Field = fields[0];
                var intent = new Intent(Activity, typeof(CommonActivity));
                intent.PutExtra("create_expense_total_steps", fields.Count);
                intent.PutExtra("create_expense_current_steps", 0);
                intent.PutExtra("IsPageCreated", true);
                intent.PutExtra("key_field_index", 0);
                intent.PutExtra("ActivityType", (int)CommonActivity.ActivityTypeEnum.Create);
                StartActivity(intent);
                return;
            }
            // Without mandatory fields, the mileage joins the business expenses here, before
            // either screen opens.
            LoggedUser.Instance.BusinessExpenses.AddItem(Mileage);
            if (Preferences.Instance.MILTemplate.Equals("V5"))
            {
                // The calculation screen gets the mileage through a static property.
                // ExpenseDetailsActivity is started with no extras.
                MileageCalculationActivity.Mileage = Mileage;
                StartActivity(new Intent(Activity, typeof(MileageCalculationActivity)));
            }
            else
            {
                StartActivity(new Intent(Activity, typeof(ExpenseDetailsActivity)));
            }
        }

        void ShowCurrentLocation()
        {
            if (mCurrentLocationText == null)
            {
                return;
            }
            mCurrentLocationText.Visibility = mCurrentLocation == null ? ViewStates.Gone : ViewStates.Visible;
            if (mCurrentLocation != null)
            {
                // Invariant culture keeps the decimal separator a dot, and "0.#####" rounds to
                // five places: 48.1234567 shows as 48.12346.
                mCurrentLocationText.Text = mCurrentLocation.Latitude.ToString("0.#####", CultureInfo.InvariantCulture) + ", "
                    + mCurrentLocation.Longitude.ToString("0.#####", CultureInfo.InvariantCulture);
            }
        }

        void ShowItinerary()
        {
            if (mItineraryAdapter == null)
            {
                return;
            }
            mItineraryAdapter.NotifyDataSetChanged();
            // Next needs a MileageMapActivity in its creation flow and at least two stops with a
            // location. Empty stops don't count, so [A, B, empty] counts 2 and Next shows.
            mNextButton.Visibility = (Activity as MileageMapActivity)?.IsCreationFlow == true && Mileage.MileageSegments.Count(s => s.HasLocation) >= 2
                ? ViewStates.Visible : ViewStates.Gone;
            // Unlike the coordinates, the total uses the current culture with up to two decimals:
            // 15.678 shows as 15.68, or 15,68 in a comma locale.
            mTotalDistanceText.Text = Mileage.TotalDistance.ToString("0.##", CultureInfo.CurrentCulture);
            StyleHelper.Instance.SetVisual(mTotalDistanceText, FontTypeEnum.Bold, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
        }

        /// <summary>The stops, in order: the place, and the distance from the stop before.</summary>
        class ItineraryAdapter : BaseAdapter<MileageSegment>
        {
            readonly Activity mActivity;
            readonly MileageSegments mStops;

            public ItineraryAdapter(Activity activity, MileageSegments stops)
            {
                mActivity = activity;
                mStops = stops;
            }

            /// <summary>
            /// Count and the indexer read the live segments collection, so the adapter keeps no
            /// copy of the stops.
            /// </summary>
            public override int Count => mStops.Count;

            public override MileageSegment this[int position] => mStops[position];

            public override long GetItemId(int position)
            {
                return position;
            }

            public override bool IsEnabled(int position)
            {
                // Returning false for every row makes the stops unclickable, so the list only
                // displays them.
                return false;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    // The shared row layout's toggle is hidden once, at inflation; recycled rows
                    // keep it hidden.
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemwithduration, parent, false);
                    convertView.FindViewById<View>(Resource.Id.sw_itemuse).Visibility = ViewStates.Gone;
                }
                var stop = this[position];
                var label = convertView.FindViewById<TextView>(Resource.Id.label);
                var value = convertView.FindViewById<TextView>(Resource.Id.value);
                label.Text = stop.VName;
                // The first stop has no stop before it, so its distance cell stays empty.
                value.Text = position == 0 ? string.Empty : stop.Distance.ToString("0.##", CultureInfo.CurrentCulture);
                StyleHelper.Instance.SetVisual(label, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                StyleHelper.Instance.SetVisual(value, FontTypeEnum.Light, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20f, -0.034f);
                return convertView;
            }
        }
    }
}
