/*
 * Shows one page of a travel's details as a read-only label and value list. NewInstance stores the
 * travel id and page position in Arguments. OnCreateView finds the travel among
 * LoggedUser.Instance.TravelApprovals, GetRows builds that page's rows, and TravelRowsAdapter
 * binds them. The page list is rebuilt from the travel's CanShow flags each time, so a position
 * names the same page as long as those flags do not change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// One page of a travel awaiting approval: page 0 is the travel itself (name, destination,
    /// dates, estimated amount); the next pages are its flights, stays and car rentals, each only
    /// when the travel has some (the order of the pager's tabs).
    /// </summary>
    public class TravelDetailsListFragment : Fragment
    {
        private static readonly string TAG = typeof(TravelDetailsListFragment).Name;
        private const string ARG_TRAVEL_ID = "travel_id";
        private const string ARG_POSITION = "position";

        public static Fragment NewInstance(int travelId, int position)
        {
            var fragment = new TravelDetailsListFragment();
            var args = new Bundle();
            // Kept in Arguments so the values come back when the system recreates the fragment.
            args.PutInt(ARG_TRAVEL_ID, travelId);
            args.PutInt(ARG_POSITION, position);
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            // Pull to refresh is switched off; only the shared layout's list is used.
            view.FindViewById<View>(Resource.Id.list_refresh).Enabled = false;
            var listView = view.FindViewById<ListView>(Resource.Id.list_view);

            int travelId = Arguments.GetInt(ARG_TRAVEL_ID, -1);
            // A missing id reads as -1. With no matching approval, the list gets no adapter and
            // the page stays empty.
            var travel = LoggedUser.Instance.TravelApprovals.FirstOrDefault(a => a.Travel.Id == travelId)?.Travel;
            if (travel != null)
            {
                listView.Adapter = new TravelRowsAdapter(Activity, GetRows(travel, Arguments.GetInt(ARG_POSITION, 0)));
            }
            return view;
        }

        /// <summary>The label and value rows of the page at this position.</summary>
        static List<KeyValuePair<string, string>> GetRows(Travel travel, int position)
        {
            // The null entry takes index 0, so position n maps to pages[n]. For example, flights
            // and car rentals but no stays give [null, Flights, CarRentals], and position 2 shows
            // the car rentals.
            var pages = new List<List<TravelBooking>> { null };
            if (travel.CanShowFlight)
            {
                pages.Add(travel.Flights);
            }
            if (travel.CanShowStay)
            {
                pages.Add(travel.Stays);
            }
            if (travel.CanShowCarRental)
            {
                pages.Add(travel.CarRentals);
            }

            var rows = new List<KeyValuePair<string, string>>();
            // Position 0, a negative position or one past the last page shows the travel summary
            // instead of throwing.
            if (position <= 0 || position >= pages.Count)
            {
                rows.Add(new KeyValuePair<string, string>(Labels.GetLoggedUserLabel(Labels.LabelEnum.TravelRequestNameLabel), travel.Name));
                // The destination is the label and its dates are the value.
                rows.Add(new KeyValuePair<string, string>(travel.Destination, Dates(travel.DateFrom, travel.DateTo)));
                rows.Add(new KeyValuePair<string, string>(Labels.GetLoggedUserLabel(Labels.LabelEnum.AMOUNT), Amount(travel.EstimatedAmount, travel.CurrencyIso)));
                return rows;
            }

            foreach (var booking in pages[position])
            {
                // Each booking shows its dates and, on a second line, its amount in the travel's
                // currency.
                rows.Add(new KeyValuePair<string, string>(booking.Description, Dates(booking.DateFrom, booking.DateTo) + "\n" + Amount(booking.Amount, travel.CurrencyIso)));
            }
            return rows;
        }

        /// <summary>
        /// Each end is shown as a short date in the current culture. A null start gives an empty
        /// start, and a null end drops " - " and the end.
        /// </summary>
        static string Dates(DateTime? from, DateTime? to)
        {
            string text = from?.ToString("d", CultureInfo.CurrentCulture) ?? string.Empty;
            if (to != null)
            {
                text += " - " + to.Value.ToString("d", CultureInfo.CurrentCulture);
            }
            return text;
        }

        /// <summary>
        /// E.g. 250 with "EUR" gives "250.00 EUR" in English (United States).
        /// </summary>
        static string Amount(double amount, string currencyIso)
        {
            return amount.ToString("N2", CultureInfo.CurrentCulture) + " " + currencyIso;
        }

        /// <summary>
        /// The indexer returns null and every row is disabled, so the list can only be read.
        /// </summary>
        class TravelRowsAdapter : BaseAdapter<Java.Lang.Object>
        {
            readonly Activity mActivity;
            readonly List<KeyValuePair<string, string>> mRows;

            public TravelRowsAdapter(Activity activity, List<KeyValuePair<string, string>> rows)
            {
                mActivity = activity;
                mRows = rows;
            }

            public override int Count => mRows.Count;

            public override Java.Lang.Object this[int position] => null;

            public override long GetItemId(int position)
            {
                return position;
            }

            public override bool IsEnabled(int position)
            {
                return false;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // One layout serves every row, so any recycled view can be rebound; sw_itemuse is
                // hidden only at inflation.
                if (convertView == null)
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemwithduration, parent, false);
                    convertView.FindViewById<View>(Resource.Id.sw_itemuse).Visibility = ViewStates.Gone;
                }
                var label = convertView.FindViewById<TextView>(Resource.Id.label);
                var value = convertView.FindViewById<TextView>(Resource.Id.value);
                label.Text = mRows[position].Key;
                value.Text = mRows[position].Value;
                // Styles are applied on every bind. The label is light at 14 in the tertiary
                // colour through ColorWithAlpha(80); the value is regular at 16 in the full
                // tertiary colour.
                StyleHelper.Instance.SetVisual(label, FontTypeEnum.Light, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20f, -0.034f);
                StyleHelper.Instance.SetVisual(value, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                return convertView;
            }
        }
    }
}
