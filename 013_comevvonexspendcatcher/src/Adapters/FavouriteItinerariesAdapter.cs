/*
 * Feeds the logged-in user's favourite journeys into an Android list, one row per journey. The
 * adapter keeps no copy of the data: Count and the indexer read
 * LoggedUser.Instance.FavouriteJourneys on every call, so rows reflect whatever that collection
 * holds when the list asks. GetView reuses a recycled row only when its Tag is a
 * JourneyViewHolder; otherwise it inflates a fresh row. The holder then fills the name, departure,
 * arrival and distance in BindView.
 */
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher.Adapters
{
    class FavouriteItinerariesAdapter : BaseAdapter<Journey>
    {
        /// <summary>
        /// Used only for its LayoutInflater when GetView must create a new row.
        /// </summary>
        Activity activity;

        public FavouriteItinerariesAdapter(Activity activity)
        {
            this.activity = activity;
        }

        public override Journey this[int position]
        {
            get
            {
                // A null favourites collection yields null here. Count then returns 0, so the list
                // never asks for a row in that state.
                if (LoggedUser.Instance.FavouriteJourneys != null)
                    return LoggedUser.Instance.FavouriteJourneys[position];

                return null;
            }
        }

        public override int Count
        {
            get
            {
                if (LoggedUser.Instance.FavouriteJourneys != null)
                    return LoggedUser.Instance.FavouriteJourneys.Count;

                return 0;
            }
        }

        public override long GetItemId(int position)
        {
            // The id is the position itself, so the third row has id 2.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = this[position];

            ViewHolder<Journey> holder = null;

            // A recycled view is reused only if it carries a JourneyViewHolder. Untagged rows, or
            // rows tagged with another holder type, are replaced by a newly inflated row, so the
            // cached view lookups always belong to this layout.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is JourneyViewHolder))
            {
                convertView = activity.LayoutInflater.Inflate(Resource.Layout.expenses_category_item, parent, false);
                holder = new JourneyViewHolder(convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as JourneyViewHolder;
            }

            holder.BindView(item);

            return convertView;
        }

        class JourneyViewHolder : ViewHolder<Journey>
        {
            TextView title, journeyFromTitle, journeyFromRoute, journeyToTitle, journeyToRoute, journeyDistance;
            /// <summary>
            /// Letter spacing in ems, applied to every text view on each bind. The negative value
            /// tightens the text slightly.
            /// </summary>
            static float LETTER_SPACING = -0.049f;

            public JourneyViewHolder(View convertView)
            {
                convertView.setSelector(null);

                title = convertView.FindViewById<TextView>(Resource.Id.txtPolicyName);
                journeyFromTitle = convertView.FindViewById<TextView>(Resource.Id.lblFrom);
                journeyFromRoute = convertView.FindViewById<TextView>(Resource.Id.lblFromRoute);
                journeyToTitle = convertView.FindViewById<TextView>(Resource.Id.lblTo);
                journeyToRoute = convertView.FindViewById<TextView>(Resource.Id.lblToRoute);
                journeyDistance = convertView.FindViewById<TextView>(Resource.Id.lblMileage);

                // All six text views get the regular typeface once, at creation, so rebinding a
                // recycled row does not repeat this work.
                title.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                journeyFromTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                journeyFromRoute.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                journeyToTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                journeyToRoute.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                journeyDistance.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            }

            public override void BindView(Journey journey)
            {
                title.Text = journey.Name;
                title.LetterSpacing = LETTER_SPACING;

                // The From and To captions are fixed strings rather than values from Labels.
                journeyFromTitle.Text = "From:";
                journeyFromTitle.LetterSpacing = LETTER_SPACING;
                journeyFromRoute.Text = journey.Itinerary.Departure;
                journeyFromRoute.LetterSpacing = LETTER_SPACING;

                journeyToTitle.Text = "To:";
                journeyToTitle.LetterSpacing = LETTER_SPACING;
                journeyToRoute.Text = journey.Itinerary.Arrival;
                journeyToRoute.LetterSpacing = LETTER_SPACING;

                // Puts the unit text before the number, separated by a space. For example, unit
                // text U and TotalQuantity 12 give "U 12".
                journeyDistance.Text = Preferences.Instance.MilUnit.GetString() + " " + journey.TotalQuantity;
                journeyDistance.LetterSpacing = LETTER_SPACING;
            }
        }
    }
}
