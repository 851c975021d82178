/*
 * Checks mileage and odometer expenses of the core library against the test server. It covers how
 * a journey's legs, the commute and private distance turn into an amount, and how saved journeys
 * and stored mileages come back in the expense list. It also covers how odometer readings are
 * validated, recorded, deleted and cancelled. NewMileageAsync signs in, fetches the vehicles and
 * picks one seeded vehicle, so each test starts from a new mileage with a vehicle set. Expected
 * amounts use 0.30 per unit of distance, and leg lengths come from server.Store.Distance. The
 * class joins the "server" collection because LoggedUser.Instance is shared.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The rules the mileage and odometer jobs rest on, through Galrolia.Core against the replacement server.</summary>
    [Collection("server")]
    public class MileageTests
    {
        readonly ServerFixture server;

        public MileageTests(ServerFixture server)
        {
            this.server = server;
            // A new instance is built for each test, so Fresh runs before every one.
            server.Fresh();
        }

        static LoggedUser User => LoggedUser.Instance;

        async Task<Mileage> NewMileageAsync()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Mileage mileage = Mileage.NewInstance();
            // Vehicles must be fetched before one can be picked from mileage.Vehicles.
            await mileage.FetchVehiclesAsync();
            mileage.Vehicle = mileage.Vehicles.OfType<Vehicle>().Single(v => v.Name == "VW Passat");
            return mileage;
        }

        [Fact]
        public async Task CalculationPaysTheLegsDistanceLessTheCommuteAtTheCategorysRate()
        {
            Mileage mileage = await NewMileageAsync();
            mileage.SetJourney(User.FavouriteJourneys.Single(j => j.Name == "Hamburg - Hannover - Berlin"));
            // With the switch on and CommutingOneWay false, the expected amount below subtracts
            // the commute twice.
            mileage.IsSwitchOn = true;
            mileage.CommutingOneWay = false;

            await mileage.GetMileageCalculation();

            var store = server.Store;
            double leg1 = store.Distance(53.5511, 9.9937, 52.3759, 9.7320);
            double leg2 = store.Distance(52.3759, 9.7320, 52.5200, 13.4050);
            // The first segment is the start and has distance 0; each later segment carries its
            // leg's length from the store.
            Assert.Equal(new[] { 0d, leg1, leg2 }, mileage.MileageSegments.Select(s => s.Distance));
            Assert.Equal(Math.Round(leg1 + leg2, 1), mileage.TotalDistance);
            // The amount is the total rounded to one decimal, less 2 × 12 for the commute both
            // ways, times 0.30 and rounded to cents. For example, a total of 300.0 pays 276.0 ×
            // 0.30 = 82.80.
            double paid = Math.Round(mileage.TotalDistance - 2 * 12, 1);
            Assert.Equal(Math.Round(paid * 0.30, 2), mileage.Amount, 2);
            Assert.Equal("Private car", mileage.VehicleCategory.MileageRateName);
        }

        [Fact]
        public async Task SavedJourneyStoredAsMileageComesBackAsOneInTheExpenseList()
        {
            Mileage mileage = await NewMileageAsync();
            Journey journey = User.FavouriteJourneys.Single(j => j.Name == "Office to Port of Bremen");
            mileage.SetJourney(journey);
            // Sets the static IsSavedItinerarySelected flag and takes the journey's TotalQuantity
            // as the mileage's total.
            mileage.UpdateDistancesForSavedJourney(journey);
            Assert.True(MileageSegments.IsSavedItinerarySelected);
            Assert.Equal(journey.TotalQuantity, mileage.TotalDistance);

            await mileage.CreateAsync();
            Assert.False(mileage.IsNew);

            await User.BusinessExpenses.FetchAsync();
            // Read back from the list, the stored mileage has two segments and the same amount,
            // and its merchant name joins both ends with " - ".
            Mileage listed = User.BusinessExpenses.OfType<Mileage>().Single(m => m.Id == mileage.Id);
            Assert.Equal(2, listed.MileageSegments.Count);
            Assert.Equal(mileage.Amount, listed.Amount);
            Assert.Equal("Fjordline Office Hamburg - Port of Bremen", listed.ExpenseItems[0].MerchantName);
        }

        [Fact]
        public async Task StoredMileageSavedAsAnExpenseIsCalculatedAgain()
        {
            Mileage mileage = await NewMileageAsync();
            mileage.SetJourney(User.FavouriteJourneys.Single(j => j.Name == "Hamburg - Hannover - Berlin"));
            // Created and saved through the Expense reference, yet the save still recalculates the
            // mileage amount.
            Expense expense = mileage;
            await expense.CreateAsync();
            double before = mileage.Amount;

            mileage.PrivateDistance = 100;
            await expense.SaveAsync();

            // A private distance of 100 at 0.30 takes 30.00 off the amount.
            Assert.Equal(Math.Round(before - 100 * 0.30, 2), mileage.Amount, 2);
            await User.BusinessExpenses.FetchAsync();
            Assert.Equal(100d, User.BusinessExpenses.OfType<Mileage>().Single(m => m.Id == mileage.Id).PrivateDistance);
        }

        [Fact]
        public async Task MileageNeedsAStartAndADestination()
        {
            Mileage mileage = await NewMileageAsync();
            // Two empty segments give a start and a destination without places; create fails
            // validation locally, and the calculation fails on the server.
            mileage.MileageSegments.AddNewItem(true);
            mileage.MileageSegments.AddNewItem(true);

            await Assert.ThrowsAsync<ValidationException>(() => mileage.CreateAsync());
            await Assert.ThrowsAsync<ServerException>(() => mileage.GetMileageCalculation());
        }

        [Fact]
        public async Task OdometerReadingMustBeAboveThePreviousAndPaysTheDistanceSince()
        {
            Mileage odometer = await NewMileageAsync();
            odometer.IsOdometerMileage = true;
            odometer.Date = DateTime.Today;
            odometer.Vehicle = odometer.Vehicles.OfType<Vehicle>().Single(v => v.Name == "VW Passat");
            // The previous reading is 42350, and repeating it is refused both by CanSaveOdometer
            // and by validation.
            Assert.Equal(42350f, odometer.Vehicle.LastMileage);

            odometer.OdometerDistance = 42350;
            Assert.False(odometer.CanSaveOdometer);
            Assert.Throws<ValidationException>(() => odometer.TryValidateOdometer());

            // The reading 42470 − 42350 = 120 is paid at 0.30 = 36.00, and the vehicle's last
            // mileage moves to 42470.
            odometer.OdometerDistance = 42470;
            odometer.Receipts.Add(new Receipt(Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 })) { AttachmentOriginalName = "odometer.jpg" });
            // The odometer is added to the list before recording, and after recording it appears
            // there exactly once.
            User.BusinessExpenses.AddItem(odometer);
            await odometer.RecordOdometerAsync(true);

            Assert.False(odometer.IsNew);
            Assert.Equal(120d, odometer.TotalDistance);
            Assert.Equal(36d, odometer.Amount, 2);
            Assert.Equal("20/11/2026", odometer.OdometerDate);
            Assert.Equal(42470f, odometer.Vehicle.LastMileage);
            Assert.Single(User.BusinessExpenses, e => e == odometer);
            Assert.Equal(1, odometer.NumberReceipts);
            // The receipt attached before recording is stored with the reading and gets a non-zero
            // attachment id.
            Assert.NotEqual(0, odometer.Receipts.Single().AttachmentId);
        }

        [Fact]
        public async Task OnlyTheLatestOdometerReadingCanBeDeleted()
        {
            Mileage odometer = await NewMileageAsync();
            odometer.IsOdometerMileage = true;
            odometer.Vehicle = odometer.Vehicles.OfType<Vehicle>().Single(v => v.Name == "VW Passat");
            odometer.OdometerDistance = 42500;
            await odometer.RecordOdometerAsync(true);

            await User.BusinessExpenses.FetchAsync();
            Mileage seeded = User.BusinessExpenses.OfType<Mileage>().Single(m => m.Id == 7101);
            Assert.True(seeded.IsOdometerMileage);
            // Once a newer reading is recorded, the seeded reading 7101 is no longer the latest
            // and cannot be deleted; the reading before it is 42000.
            Assert.False(await seeded.CanDeleteOdometerAsync());
            await seeded.FetchPreviousRecordedOdometer();
            Assert.Equal(42000f, seeded.Vehicle.LastMileage);

            Mileage latest = User.BusinessExpenses.OfType<Mileage>().Single(m => m.Id == odometer.Id);
            // The reading just recorded is the latest, so it can be deleted; deleting it removes
            // it from the list and from the server.
            Assert.True(await latest.CanDeleteOdometerAsync());
            await latest.DeleteOdometerAsync();
            Assert.DoesNotContain(latest, User.BusinessExpenses);
            await User.BusinessExpenses.FetchAsync();
            Assert.DoesNotContain(User.BusinessExpenses.OfType<Mileage>(), m => m.Id == odometer.Id);
        }

        [Fact]
        public async Task CancellingANewOdometerTakesItOutOfTheList()
        {
            Mileage odometer = await NewMileageAsync();
            odometer.IsOdometerMileage = true;
            // The new, unsaved odometer is put in the list first so that cancelling it can be seen
            // removing it.
            User.BusinessExpenses.AddItem(odometer);

            await odometer.CancelOdometerAsync();

            Assert.DoesNotContain(odometer, User.BusinessExpenses);
        }
    }
}
