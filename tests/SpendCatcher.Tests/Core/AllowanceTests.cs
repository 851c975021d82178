/*
 * Checks the allowance rules of Galrolia.Core directly against the in-process server, without the
 * app's screens. Each test starts from a fresh server and signs in the user. Most build the same
 * trip through CreateGermanTripAsync: Monday 08:00 to Wednesday 18:00 in Germany, set through the
 * creation field objects and then created. The tests then change segments, recalculate or add a
 * segment, and check the per-day amounts, the expense item's total and how segments group by
 * country.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The rules the allowance jobs rest on, through Galrolia.Core against the replacement server.</summary>
    [Collection("server")]
    public class AllowanceTests
    {
        /// <summary>
        /// A fixed Monday keeps the day split and the amounts independent of the day the tests run.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2026, 11, 2);

        readonly ServerFixture server;

        public AllowanceTests(ServerFixture server)
        {
            this.server = server;
            server.Fresh();
        }

        /// <summary>
        /// The shared signed-in user. Countries are taken from it after sign-in.
        /// </summary>
        static LoggedUser User => LoggedUser.Instance;

        async Task<Allowance> CreateGermanTripAsync()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Allowance allowance = Allowance.NewInstance();
            new AllowanceCreationDateFrom(allowance).Value = Monday.AddHours(8);
            // The end field is given the start date it is checked against, so the start is set
            // first.
            new AllowanceCreationDateTo(allowance, allowance.DateFrom).Value = Monday.AddDays(2).AddHours(18);
            allowance.Country = User.Countries.Single(c => c.Name == "Germany");
            await allowance.CreateAsync();
            return allowance;
        }

        [Fact]
        public async Task CreationSplitsTheTripPerDayAndPaysFullAndPartialDays()
        {
            Allowance allowance = await CreateGermanTripAsync();

            Assert.False(allowance.IsNew);
            // Monday from 08:00 and Wednesday until 18:00 are partial days paying 14 each, and the
            // full Tuesday pays 28: 14 + 28 + 14 = 56.
            Assert.Equal(new[] { 14d, 28d, 14d }, allowance.AllowanceSegments.Select(s => s.Amount));
            Assert.Equal(Monday.AddDays(1), allowance.AllowanceSegments[1].DateFrom);
            Assert.Equal(56d, allowance.ExpenseItems[0].AmountLC);
            Assert.True(allowance.IsLastSegment(allowance.AllowanceSegments[2]));
        }

        [Fact]
        public async Task CreationNeedsACountryAndAnEndAfterTheStart()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Allowance allowance = Allowance.NewInstance();
            allowance.DateFrom = Monday.AddHours(8);
            allowance.DateTo = Monday.AddHours(8);
            // The start equals the end and no country is set, so both the end field and
            // CreateAsync refuse.
            var end = new AllowanceCreationDateTo(allowance, allowance.DateFrom);

            Assert.Throws<ValidationException>(() => end.TryValidate());
            await Assert.ThrowsAsync<ValidationException>(() => allowance.CreateAsync());
        }

        [Fact]
        public async Task MealsProvidedReduceTheDayAndDeletedSegmentsDropOut()
        {
            Allowance allowance = await CreateGermanTripAsync();
            allowance.AllowanceSegments[1].Breakfast = true;
            allowance.AllowanceSegments[0].IsAllowDelete = true;

            await allowance.RecalculateAsync();

            // Breakfast lowers Tuesday from 28 to 22.4. The flagged Monday segment drops out,
            // leaving 22.4 + 14 = 36.4, with Tuesday now at index 0.
            Assert.Equal(new[] { 22.4d, 14d }, allowance.AllowanceSegments.Select(s => s.Amount));
            Assert.True(allowance.AllowanceSegments[0].Breakfast);
            Assert.Equal(36.4d, allowance.ExpenseItems[0].AmountLC, 2);
        }

        [Fact]
        public async Task SegmentInAnotherCountryReplacesTheSpanItCovers()
        {
            Allowance allowance = await CreateGermanTripAsync();
            var segment = new AllowanceSegment
            {
                Country = User.Countries.Single(c => c.Name == "France"),
                DateFrom = Monday.AddDays(1).AddHours(12),
                DateTo = Monday.AddDays(2).AddHours(18),
            };
            allowance.AllowanceSegments.AddItem(segment, false);

            await allowance.AddNewSegmentAsync();

            Assert.Equal(new[] { "Germany", "France" }, allowance.GetDistinctCountries().Select(c => c.Country.Name));
            Allowance.CustomCountry france = allowance.GetDistinctCountries()[1];
            // France from Tuesday 12:00 to Wednesday 18:00 gives two segments of 36. Those 72 plus
            // the remaining German 28 make the total of 100.
            Assert.Equal(new[] { 36d, 36d }, allowance.GetAllowanceSegmentsByCountry(france).Select(s => s.Amount));
            Assert.Equal(100d, allowance.ExpenseItems[0].AmountLC);

            var shown = allowance.GetDistinctCountries().Cast<object>().ToList();
            // Splitting France's row (index 1) inserts its two segments after it, so 2 rows become
            // 4 and open is true. The same call again closes it back to 2.
            shown = allowance.Split(shown, allowance.GetAllowanceSegmentsByCountry(france), 1, out bool open);
            Assert.True(open);
            Assert.Equal(4, shown.Count);
            shown = allowance.Split(shown, allowance.GetAllowanceSegmentsByCountry(france), 1, out open);
            Assert.False(open);
            Assert.Equal(2, shown.Count);
        }

        [Fact]
        public async Task TripsLongerThanTheDaysLimitAskForConfirmation()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Allowance allowance = Allowance.NewInstance();

            // The end date comes first: 13 days after the start gives no warning and 14 days does.
            Assert.False(allowance.ShouldShowDaysLimitWarning(Monday.AddDays(13), Monday));
            Assert.True(allowance.ShouldShowDaysLimitWarning(Monday.AddDays(14), Monday));
        }
    }
}
