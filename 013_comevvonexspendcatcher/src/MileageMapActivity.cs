/*
 * Hosts the mileage map fragment for the static Mileage and supplies it with the device's current
 * location. OnStart checks that location services are on and asks the headless permission fragment
 * for fine-location permission. Once permission is granted, the Google API client connects.
 * OnConnected then hands the fragment the last known location, or starts high-accuracy updates
 * that stop after the first fix. On back, a trailing unnamed segment is dropped and, under the
 * "V5" template, the mileage is recalculated before the activity finishes. A favourite-itinerary
 * result loads the chosen journey into the fragment's Mileage.
 */
using Android.App;
using Android.Content;

using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using AndroidX.AppCompat.Widget;
using Google.Android.Material.Snackbar;
using System.IO;
using AndroidX.AppCompat.App;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Acts as its own Google API connection listener, location listener and permission listener,
    /// so every callback below reports into this instance and its mapFragment.
    /// </summary>
    [Activity(Label = "MileageMapActivity", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class MileageMapActivity : BaseActivity, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, Fragments.Headless.HeadlessPermissionFragment.IPermissionListener, Android.Gms.Location.ILocationListener
    {
        #region Constants

        /// <summary>
        /// Passed to the headless fragment and echoed back in the permission callbacks;
        /// OnPermissionResult ignores its value.
        /// </summary>
        public const int REQUEST_LOCATION = 0;
        public const string LOCATION_PERMISSION = Android.Manifest.Permission.AccessFineLocation;

        #endregion

        private Fragments.Headless.HeadlessPermissionFragment mHeadlessPermissionFragment;

        #region Properties

        /// <summary>
        /// Static so the caller can assign it before launching; OnCreate passes it to the fragment
        /// and OnBackPressed edits it, so it must be set first.
        /// </summary>
        public static Mileage Mileage { get; set; }

        #endregion

        #region Fields

        private GoogleApiClient mGoogleApiClient;
        private LinearLayout rootView;
        private MileageMapFragment mapFragment;

        #endregion

        public bool IsCreationFlow { get; set; }

        #region Construction

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            RequestWindowFeature(WindowFeatures.NoTitle);

            // Without the extra, IsCreationFlow keeps its default of false.
            if (Intent.HasExtra("IsCreationFlow")) {
                IsCreationFlow = Intent.GetBooleanExtra("IsCreationFlow", false);
            }

            SetContentView(Resource.Layout.mileage_map_layout);

            rootView = FindViewById<LinearLayout>(Resource.Id.rootView);

            // Attached here because OnStart uses it right after creation.
            mHeadlessPermissionFragment = Fragments.Headless.HeadlessFragmentHelper<Fragments.Headless.HeadlessPermissionFragment>.Attach(this);

            // Only builds the client; connecting waits until permission is granted in
            // OnPermissionResult or OnRequestPermissionsResult.
            BuildGoogleApiClient();

            // Created before OnStart, which may call BuildLocationServiceAlertMessage on it.
            mapFragment = MileageMapFragment.NewInstance(Mileage);

            SupportFragmentManager.BeginTransaction().Add(Resource.Id.map, mapFragment).Commit();
        }

        private void BuildGoogleApiClient()
        {
            mGoogleApiClient = new GoogleApiClient.Builder(this)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(LocationServices.API)
                .Build();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // When services are off, the fragment shows its alert and no permission check or
            // connection happens.
            if (PermissionUtils.IsLocationServiceEnabled(this))
            {
                mHeadlessPermissionFragment.CheckPermission(REQUEST_LOCATION, LOCATION_PERMISSION);
            }
            else
            {
                mapFragment.BuildLocationServiceAlertMessage();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Guarded because the client may never have connected, for example when permission was
            // denied.
            if (mGoogleApiClient.IsConnected)
                mGoogleApiClient.Disconnect();
        }

        #endregion

        #region GoogleAPIClient Callbacks

        public void OnConnected(Bundle connectionHint)
        {
            if (mGoogleApiClient != null)
            {
                // GetLastLocation returns null when no cached fix exists; only then are live
                // updates requested.
                mapFragment.CurrentLocation = LocationServices.FusedLocationApi.GetLastLocation(mGoogleApiClient);
                if (mapFragment.CurrentLocation == null)
                {
                    StartLocationUpdates();
                }
            }
        }

        private void StartLocationUpdates()
        {
            LocationRequest locationRequest = LocationRequest.Create();
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            // Registers this activity as the listener, so fixes arrive in OnLocationChanged.
            LocationServices.FusedLocationApi.RequestLocationUpdates(mGoogleApiClient, locationRequest, this);
        }

        private void StopLocationUpdates()
        {
            LocationServices.FusedLocationApi.RemoveLocationUpdates(mGoogleApiClient, this);
        }

        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            // Unregisters on the first callback, making the update request a one-shot fetch.
            StopLocationUpdates();

            if (location != null)
            {
                mapFragment.CurrentLocation = location;
            }
        }

        public override void OnBackPressed()
        {
            // Index of the last segment. With three segments whose last alias is empty, i is 2 and
            // that segment is removed, leaving two.
            int i = Mileage.MileageSegments.Count - 1;
            string item = Mileage.MileageSegments[i].LocationAliasName;

            if (string.IsNullOrEmpty(item))
            {
                Mileage.MileageSegments.RemoveAt(i);
            }

            // On this path base.OnBackPressed is not called. The configurator runs
            // GetMileageCalculation in the background with a progress indicator, may finish the
            // activity, and marks the Mileage edited afterwards.
            if (Preferences.Instance.MILTemplate.Equals("V5") && !Intent.HasExtra("IgnoreCalculation"))
            {
                Helpers.TaskConfigurator.Create(this).SetWithProgress(true).SetCanFinishActivity(true).Then(() =>
                {
                    Mileage.IsEdited = true;
                }).Start(Task.Run(async () =>
                {
                    await
                    Mileage.GetMileageCalculation();
                }));
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public void OnConnectionSuspended(int cause)
        {
            global::Android.Util.Log.Info(LocalClassName, "Connection suspended");
            // Asks for a reconnect right away after a suspension.
            mGoogleApiClient.Connect();
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            global::Android.Util.Log.Info(LocalClassName, "Connection failed: ConnectionResult.getErrorCode() = " + result.ErrorCode);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Acts only on an OK result from the favourite-itinerary screen when favourite
            // journeys are loaded.
            if (requestCode == MileageMapFragment.REQUEST_FAVOURITE_ITINERARY && resultCode == Result.Ok && LoggedUser.Instance.FavouriteJourneys != null)
            {
                if (data.HasExtra("SelectedJourneyPosition"))
                {
                    // Defaults to -1, so a missing or invalid position is skipped by the check
                    // below.
                    int position = data.GetIntExtra("SelectedJourneyPosition", -1);

                    if (position >= 0)
                    {
                        Journey j = LoggedUser.Instance.FavouriteJourneys[position];
                        mapFragment.Mileage.SetJourney(j);
                        mapFragment.Mileage.UpdateDistancesForSavedJourney(j);
                    }
                }
            }
            // Runs for every result, handled or not.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        #endregion

        #region HeadlessPermissionFragment.IPermissionListener

        public void OnPermissionResult(int requestCode, bool granted)
        {
            // A denial is not handled here; feedback for it comes through
            // OnRequestPermissionsResult.
            if (!granted)
                return;
            mGoogleApiClient.Connect();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Reads the current grant state of the first permission rather than grantResults.
            if (CheckSelfPermission(permissions[0]) == Android.Content.PM.Permission.Granted)
            {
                if (!mGoogleApiClient.IsConnected)
                {
                    mGoogleApiClient.Connect();
                }
            }
            else
            {
                // The system reports false here once the user has chosen not to be asked again, so
                // the user is pointed to settings instead.
                if (!ShouldShowRequestPermissionRationale(permissions[0]))
                {
                    Snackbar.Make(rootView, "Please allow permission to access location from settings", Snackbar.LengthIndefinite)
                        .SetAction(Labels.GetLoggedUserLabel((Labels.LabelEnum)500031), v =>
                            {
                            })
                            .Show();
                }

            }
        }

        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (permissions[0] == LOCATION_PERMISSION)
            {
                // The snackbar action re-requests the same permission with the original request
                // code.
                Snackbar.Make(rootView, "Location access is required for enable current location action.", Snackbar.LengthIndefinite)
                        .SetAction(Labels.GetLoggedUserLabel((Labels.LabelEnum)500031), v => mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]))
                        .Show();
            }
        }

        #endregion
    }
}
