/*
 * Drives the travel jobs of the started app end to end. Each test signs in as the same user
 * through a new HostSession, feeds the host typed command lines, and then checks two things: what
 * the screen shows, read through Device lookups, and what the in-process server's store holds
 * afterwards. The constructor calls Fresh on the shared server before each test. Dispose puts back
 * the synchronization context captured when the instance was built, because starting the host
 * makes the test's thread the app's main thread. Helpers turn a wanted day or country into the
 * list position an item command needs, and read one or all shown texts under a view id.
 */
using System;
using System.Linq;
using System.Threading;
using Android.Views;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
using com.evvonex.spendcatcher.Activities;
using GalroliaServer;
using Xunit;

namespace SpendCatcher.Tests.App
{
    /// <summary>
    /// The travel jobs (mileage, odometer, allowances, attendees, look-ups) as a person does them
    /// from the main screen's "+" menu or an expense's fields, driven by the host's typed commands, with the server in this process.
    /// </summary>
    [Collection("server")]
    public class TravelJobTests : IDisposable
    {
        readonly ServerFixture server;
        // the host makes the test's thread the app's main thread; other tests get theirs back
        readonly SynchronizationContext context = SynchronizationContext.Current;
        /// <summary>
        /// Set by SignIn and used by Run, so every test calls SignIn before its first command.
        /// </summary>
        HostSession host;

        public TravelJobTests(ServerFixture server)
        {
            this.server = server;
            // The store checks below, such as taking Last() as the expense this test just saved,
            // rely on starting from this call.
            server.Fresh();
        }

        [Fact]
        public void MileageFromAnItineraryIsCalculatedAndSaved()
        {
            SignIn();
            // In the centre tab's "+" menu, the left lower button leads to the mileage map once
            // the dialog it raises is confirmed.
            Run("tap tabCenterButtonImage", "tap leftLowerButton", "dialog Ok");
            Assert.IsType<MileageMapActivity>(Device.TopActivity);

            // Each search takes its first suggestion as a stop. The wait runs before the stops and
            // the distance are read.
            Run("type map_search Ham", "item map_suggestions 0", "type map_search Bre", "item map_suggestions 0", "wait 500");
            // Empty labels are dropped, so only the two picked stops are compared.
            Assert.Equal(new[] { "Hamburg", "Bremen" }, Texts("label").Where(t => t != "").ToArray());
            Assert.Equal("95", Text("map_total_distance"));

            Run("tap map_favourites_button");
            Assert.Contains("Hamburg - Hannover - Berlin", Texts("txtPolicyName"));
            // Picking the first favourite journey and confirming replaces the searched stops with
            // the two shown here.
            Run("item journeyList 0", "dialog Ok");
            Assert.Equal(new[] { "Fjordline Office Hamburg", "Port of Bremen" }, Texts("label"));

            // Next, then a vehicle from the list, then calculate. The amount shown on the details
            // screen is kept to compare with the stored one.
            Run("tap map_next_button", "tap vehicle_textview", "item listview 0", "tap calculate_button_layout");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            var amount = Text("mileage_date_amount");

            Run("tap button_next");
            var saved = server.Store.Expenses.OfType<MileageExpense>().Last();
            Assert.False(saved.IsOdometerMileage);
            Assert.Equal(new[] { "Fjordline Office Hamburg", "Port of Bremen" }, saved.Segments.Select(s => s.LocationAliasName).ToArray());
            // Compared to one decimal place against the 95 the map showed.
            Assert.Equal(95, saved.TotalDistance, 1);
            // The stored amount is formatted with two decimals in the current culture so it
            // matches the screen text. For example, 12.5 gives "12.50", or "12,50" in a culture
            // with a comma.
            Assert.Equal(amount, saved.ExpenseItems[0].AmountLC.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture));

            // the saved mileage shows its own rows; its distance row opens the calculation
            Run("item expenses_list 1", "item listView 4");
            Assert.IsType<MileageCalculationActivity>(Device.TopActivity);
        }

        [Fact]
        public void OdometerReadingOfAPickedVehicleIsRecorded()
        {
            SignIn();
            // The second look-up row and then the first vehicle open the odometer screen. The
            // start field's 42350 is the value the later tests read below and far above.
            Run("tap tabCenterButtonImage", "tap rightLowerButton", "item listview 1", "item listview 0");
            Assert.IsType<RecordOdometerActivity>(Device.TopActivity);
            Assert.Equal("42350", Text("startodometer_value"));

            // the reading's field takes whole numbers: a decimal point typed is not taken
            Run("tap endodometer_value", "type editcurrency 16125.5");
            // Only the point is dropped and the digits stay in order, so 16125.5 becomes 161255.
            Assert.Equal("161255", Text("editcurrency"));
            Run("type editcurrency 42800", "dialog ok");
            // The description shows the distance driven: 42800 - 42350 = 450 km.
            Assert.Equal("450 km", Text("txvDescription"));

            Run("tap next_button_layout");
            Assert.Equal("Done", Text("txt_message"));
            // The vehicle is found by its plate, not by list position, before its readings are
            // searched.
            var vehicle = server.Store.Vehicles.Single(v => v.LicensePlateNumber == "HH-FL 1234");
            Assert.Contains(server.Store.OdometerReadings(vehicle.Id), r => r.OdometerDistance == 42800);
        }

        [Fact]
        public void AllowanceFromDatesAndCountryIsSavedWithItsAmount()
        {
            // Counted before signing in, so the later count shows exactly one allowance was added.
            var before = server.Store.Expenses.OfType<AllowanceExpense>().Count();
            SignIn();
            // The right upper button of the "+" menu leads, after one FragmentButton tap, to the
            // date picker.
            Run("tap tabCenterButtonImage", "tap rightUpperButton", "tap FragmentButton");
            Assert.IsType<DateFieldActivity>(Device.TopActivity);

            // the end: the day after today
            var end = DateTime.Today.AddDays(1);
            // When tomorrow is in the next month, the calendar is paged forward first, because
            // DayPosition finds only days of the shown month. For example, on 31 March the end is
            // 1 April.
            if (end.Month != DateTime.Today.Month)
                Run("tap next_month");
            Run("item calendar_grid " + DayPosition(end.Day), "tap FragmentButton");
            Assert.Equal("Choose a country", Text("headerText"));

            // CountryPosition looks up France's row by its text, so the test does not depend on
            // the list's order.
            Run("item countryRecyclerView " + CountryPosition("France"), "tap segmentDetailsSaveBottomBtnLayout");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Equal("France", Text("countryTextView"));

            // Later checks read this same list, so they see later edits only where the store
            // changes that allowance's instance in place.
            var saved = server.Store.Expenses.OfType<AllowanceExpense>().ToList();
            Assert.Equal(before + 1, saved.Count);
            // DateTo is nullable, and .Date drops the time so only the day is compared.
            Assert.Equal(end, saved.Last().DateTo?.Date);
            Assert.True(saved.Last().ExpenseItems.Sum(i => i.AmountLC) > 0);

            // a day's segment is edited (breakfast provided), a segment is added after the last day
            Run("item listView 0", "item listView 1", "tap formBooleanWithIconSwitch", "tap segmentDetailsSaveBottomBtnLayout");
            Assert.True(saved.Last().Segments[0].Breakfast);
            // The day after the current end, which the added segment reaches. Its month may again
            // need paging.
            var next = end.AddDays(1);
            Run("tap addReceiptsButton", "tap End *");
            if (next.Month != end.Month)
                Run("tap next_month");
            Run("item calendar_grid " + DayPosition(next.Day), "tap FragmentButton", "tap segmentDetailsSaveBottomBtnLayout");
            // The added segment moves the allowance's end to that day.
            Assert.Equal(next, saved.Last().DateTo?.Date);

            // Save ends on the expense list, the allowance listed
            Run("tap button_next");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Contains("France", Texts("txt_expenses_list_item_name"));
        }

        [Fact]
        public void AllowanceAddSegmentRowTappedBesideItsButtonKeepsTheDetails()
        {
            SignIn();
            Run("tap tabCenterButtonImage", "tap rightUpperButton", "tap FragmentButton");
            var end = DateTime.Today.AddDays(1);
            if (end.Month != DateTime.Today.Month)
                Run("tap next_month");
            Run("item calendar_grid " + DayPosition(end.Day), "tap FragmentButton");
            Run("item countryRecyclerView " + CountryPosition("France"), "tap segmentDetailsSaveBottomBtnLayout");
            // The created allowance's details list an add-a-segment row.
            Assert.Contains("Add a segment", Texts("label"));

            // the row under the (closed) country is the add-a-segment row
            Run("item listView 1");
            // A tap on the row itself, beside its button, leaves the details screen open with the
            // country kept.
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Equal("France", Text("countryTextView"));
        }

        [Fact]
        public void AttendeesFromTheRecentlyUsedAndANewFormAreSavedWithTheExpense()
        {
            // Restaurant sits under Other categories. A country row, an amount of 42 and a
            // description follow, and the description dialog's OK ends on the expense details.
            SignIn();
            // a new restaurant expense (its category takes attendees)
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "tap Other categories", "tap Restaurant", "item countryRecyclerView 1",
                "tap next_button", "tap FragmentButton", "type etAmount 42", "tap amount_next_button", "type EditText Client dinner", "dialog OK");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);

            // The first attendee choice opens the recently used list.
            Run("tap Attendee", "item ListView 0");
            Assert.Equal("Recently used attendees", Text("manage_receipt_title"));
            Run("item details_list_view 0", "tap details_next_button_layout");
            // AttendeesValue reads the count shown beside the Attendee title.
            Assert.Equal("1", AttendeesValue());

            // The third choice opens a form. Its first two fields are filled through their
            // dialogs, then the bottom bar saves and returns.
            Run("tap Attendee", "item ListView 2", "item attendeeListView 0", "type EditText Eva", "dialog OK",
                "item attendeeListView 1", "type EditText Strand", "dialog OK", "tap bottom_bar_wrapper");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Equal("2", AttendeesValue());

            Run("tap button_next");
            var item = server.Store.Expenses.Last().ExpenseItems[0];
            Assert.Equal(42m, item.AmountLC);
            Assert.Equal(2, item.Attendees.Count);
            // "Strand" comes from the form and "Holm" from the recently used pick, both checked in
            // the attendees' text.
            Assert.Contains("Strand", item.Attendees.ToString());
            Assert.Contains("Holm", item.Attendees.ToString());
        }

        [Fact]
        public void VehicleLookUpIsSearchedByText()
        {
            SignIn();
            Run("tap tabCenterButtonImage", "tap rightLowerButton", "item listview 1");
            Assert.IsType<LookUpActivity>(Device.TopActivity);
            // The look-up lists both plates before any filter is typed.
            Assert.Equal(new[] { "HH-FL 1234", "HH-FL 5678" }, Texts("searchItemText"));

            Run("type filterText 5678");
            // Typing into the filter keeps only the plates whose text matches.
            Assert.Equal(new[] { "HH-FL 5678" }, Texts("searchItemText"));

            Run("item listview 0");
            Assert.IsType<RecordOdometerActivity>(Device.TopActivity);
            // The odometer screen names the picked vehicle with its plate in parentheses.
            Assert.EndsWith("(HH-FL 5678)", Texts("Value").First());
        }

        // ---- rules the jobs rest on ----

        [Fact]
        public void OdometerReadingNotAboveTheLastOneIsRefused()
        {
            SignIn();
            Run("tap tabCenterButtonImage", "tap rightLowerButton", "item listview 1", "item listview 0",
                "tap endodometer_value", "type editcurrency 42000", "dialog ok");
            // 42000 is below the start field's 42350, so the reading is refused.
            Assert.Equal("The odometer reading is not valid.", Text("message"));
            Run("dialog OK");
            // After the refusal no Next is offered, and the store gains no reading of 42000.
            Assert.Null(Device.Find("next_button_layout"));
            Assert.DoesNotContain(server.Store.OdometerReadings(server.Store.Vehicles.Single(v => v.LicensePlateNumber == "HH-FL 1234").Id), r => r.OdometerDistance == 42000);
        }

        [Fact]
        public void OdometerReadingPastTheWholeNumberRangeIsRefused()
        {
            SignIn();
            // An eleven-digit reading gets the same message as a too-low one, and the user stays
            // on the odometer screen.
            Run("tap tabCenterButtonImage", "tap rightLowerButton", "item listview 1", "item listview 0",
                "tap endodometer_value", "type editcurrency 99999999999", "dialog ok");
            Assert.Equal("The odometer reading is not valid.", Text("message"));
            Run("dialog OK");
            Assert.IsType<RecordOdometerActivity>(Device.TopActivity);
        }

        [Fact]
        public void MileageIsNotCalculatedWithoutAVehicle()
        {
            SignIn();
            // A favourite journey gives the stops, but no vehicle is picked before calculate, so
            // the calculation screen shows the error.
            Run("tap tabCenterButtonImage", "tap leftLowerButton", "dialog Ok", "tap map_favourites_button", "item journeyList 0", "dialog Ok",
                "tap map_next_button", "tap calculate_button_layout");
            Assert.IsType<MileageCalculationActivity>(Device.TopActivity);
            Assert.Equal("The vehicle is missing.", Text("message"));
        }

        public void Dispose()
        {
            // Restores the context captured at construction, which the host replaced when it
            // started.
            SynchronizationContext.SetSynchronizationContext(context);
        }

        void SignIn()
        {
            // Each call builds a new session on the fixture's data folder and URL and logs in
            // through the login screens.
            host = new HostSession(new HostOptions { DataFolder = server.DataFolder, ServerUrl = server.Url });
            host.Start();
            Run("type loginTxtUsername anna.berg", "tap loginBtnUsername", "type loginTxtPassword Spring-2026", "tap loginBtnPassword");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        void Run(params string[] lines)
        {
            // Commands run in order, each against the screen the one before it left.
            foreach (var line in lines)
                host.Execute(line);
        }

        /// <summary>The calendar cell's position of a day of the shown month (cells of other months are hidden).</summary>
        static int DayPosition(int day)
        {
            // Each cell's shown texts are searched. Hidden cells of other months are skipped
            // through IsShown, so a day such as 1 that also appears in a neighbouring month's
            // cells matches only the shown month's cell.
            var grid = (ViewGroup)Device.Find("calendar_grid");
            for (int i = 0; i < grid.ChildCount; i++)
                if (Device.Walk(grid.GetChildAt(i)).OfType<TextView>().Any(t => t.IsShown && t.Text == day.ToString()))
                    return i;
            // Reached when the day is not in the shown month, for example when a month change was
            // not paged.
            throw new InvalidOperationException("no day " + day);
        }

        /// <summary>The row of a country in the (filtered) country list.</summary>
        static int CountryPosition(string name)
        {
            // The position is the row's child index, matched on the countryText id and the exact
            // name.
            var list = (ListView)Device.Find("countryRecyclerView");
            for (int i = 0; i < list.ChildCount; i++)
                if (Device.Walk(list.GetChildAt(i)).OfType<TextView>().Any(t => t.Id == Device.IdOf("countryText") && t.Text == name))
                    return i;
            throw new InvalidOperationException("no country " + name);
        }

        /// <summary>The value shown in the Attendee row of the expense's fields.</summary>
        static string AttendeesValue()
        {
            var titles = Device.Walk(Device.ScreenRoot).OfType<TextView>().Where(t => t.IsShown && (t.Id == Device.IdOf("Title") || t.Id == Device.IdOf("Value"))).ToList();
            return titles[titles.FindIndex(t => t.Text == "Attendee") + 1].Text;
        }

        static string Text(string idName) => (Device.Find(idName) as TextView)?.Text;

        /// <summary>
        /// Returns every shown view with the id in walk order, so the array comparisons depend on
        /// screen order.
        /// </summary>
        static string[] Texts(string idName) =>
            Device.Walk(Device.ScreenRoot).Where(v => v.IsShown && v.Id == Device.IdOf(idName)).OfType<TextView>().Select(t => t.Text).ToArray();
    }
}
