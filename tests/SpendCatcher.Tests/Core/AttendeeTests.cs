/*
 * Checks attendee behaviour of the core library against the test server. It covers searching for
 * attendees that resemble a half-filled person, adding an attendee to a stored expense item
 * without duplicates, and turning an employee from the employee look-up into an attendee. It also
 * covers the kinds of attendee the picker offers. Each test signs in first and acts through the
 * shared LoggedUser.Instance, so the class joins the "server" collection and its tests run one at
 * a time.
 */
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The rules the attendee jobs rest on, through Galrolia.Core against the replacement server.</summary>
    [Collection("server")]
    public class AttendeeTests
    {
        readonly ServerFixture server;

        public AttendeeTests(ServerFixture server)
        {
            this.server = server;
            // A new instance is built for each test, so Fresh runs before every one.
            server.Fresh();
        }

        static LoggedUser User => LoggedUser.Instance;

        [Fact]
        public async Task RelatedAttendeesMatchTypeNameAndZipCode()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            // A last-name prefix and a zip code alone fail validation, but they are still enough
            // input for the related-attendee search below.
            var person = new Attendee(AttendeeTypeEnum.HcpAttendee) { Lastname = "Sch" };
            ((AttendeeFormZipCode)person.FormFields.Single(f => f is AttendeeFormZipCode)).Value = 20095;
            Assert.Throws<ValidationException>(() => person.TryValidate());

            var related = new Attendees();
            await related.FetchRelatedAttendeesAsync(person);
            // Both matches share the prefix and the zip code; the one named Schneider is expected
            // to carry two address details.
            Assert.Equal(new[] { "Eva Schmidt", "Eva Schneider" }, related.Select(a => a.VName));
            Assert.Equal(2, related.Single(a => a.Lastname == "Schneider").DetailFields.OfType<AttendeeAddressDetails>().Count());

            // Adding a first name narrows the same search until no seeded attendee matches and the
            // list is emptied.
            person.Firstname = "Paul";
            await related.FetchRelatedAttendeesAsync(person);
            Assert.Empty(related);
        }

        [Fact]
        public async Task AttendeeAddedToAStoredItemOnceAndBecomesRecentlyUsed()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Expense expense = Expense.NewInstance();
            ExpenseItem item = expense.ExpenseItems[0];
            item.Product = User.Products.Single(p => p.Name == "Taxi");
            item.AmountLC = 20;
            item.MerchantName = "City Taxi Hamburg";
            // Creates the expense before any attendee is added, so the item they attach to already
            // exists on the server.
            await expense.CreateAsync();

            var guest = new Attendee(AttendeeTypeEnum.Customer) { Firstname = "Ida", Lastname = "Berg", CompanyName = "Baltic Shipping GmbH" };
            guest.TryValidate();
            await item.Attendees.AddAsync(guest, item, false);
            // A second attendee with the same first name, last name and company is not added
            // again, so the item keeps one entry, and that entry has a non-zero Id.
            await item.Attendees.AddAsync(new Attendee(AttendeeTypeEnum.Customer) { Firstname = "Ida", Lastname = "Berg", CompanyName = "Baltic Shipping GmbH" }, item, false);
            Assert.Single(item.Attendees);
            Assert.NotEqual(0, item.Attendees[0].Id);

            // Fetching by item reads the attendees back from the server rather than from the
            // item's own list.
            var stored = new Attendees(item);
            await stored.FetchAsync();
            Assert.Equal("Ida Berg", stored.Single().VName);

            var recent = new Attendees();
            await recent.FetchRecentlyUsedAttendeesAsync();
            Assert.Equal("Ida Berg", recent[0].VName);
            // MarkIfExistingInResult flags the entries of the recent list that are already on the
            // item; the other recent attendee stays unflagged.
            item.Attendees.MarkIfExistingInResult(recent.ToList());
            Assert.True(recent[0].IsExisting);
            Assert.False(recent.Single(a => a.Lastname == "Holm").IsExisting);
        }

        [Fact]
        public async Task EmployeeFromTheLookUpIsAnAttendeeByEmployeeId()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            var found = new LookupItems();
            await Galrolia.Core.Services.LookupService.Instance.FetchLookUp(Galrolia.Core.Services.LookupService.ApiEnum.Employees, found, "jonas", false);
            LookupItem jonas = found.Single();

            // The look-up gives the id as a string, which is parsed into the employee id; the full
            // name passed in yields the Lastname checked below.
            var attendee = new Attendee(int.Parse(jonas.Id), jonas.Name, jonas.CompanyName);

            Assert.Equal(1002, attendee.EmployeeId);
            Assert.Equal("Keller", attendee.Lastname);
            // Two attendees with the same employee id count as the same person even when their
            // names are written differently.
            Assert.True(attendee.IsSamePerson(new Attendee(1002, "J. Keller", null)));
        }

        [Fact]
        public async Task PickerOffersTheCompanysAttendeeKinds()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");

            // The three ways to choose (recent, search, add) come first, followed by the attendee
            // kinds that the signed-in user is expected to be offered, in this order.
            Assert.Equal(new[] { ChooseAttendeeTypeEnum.Recent, ChooseAttendeeTypeEnum.Search, ChooseAttendeeTypeEnum.Add, ChooseAttendeeTypeEnum.Customer, ChooseAttendeeTypeEnum.Supplier, ChooseAttendeeTypeEnum.Other },
                Attendee.PrepareAttendeeTypeList());
        }
    }
}
