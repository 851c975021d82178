using System;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.App
{
    /// <summary>
    /// The expense jobs (the creation wizard and the details screen, receipts, the scanner gate,
    /// e-mailed receipts, private expenses) as a person does them from the main screen, driven by
    /// the host's typed commands, with the server in this process.
    /// </summary>
    [Collection("server")]
    public class ExpenseJobTests : IDisposable
    {
        readonly ServerFixture server;
        // the host makes the test's thread the app's main thread; other tests get theirs back
        readonly SynchronizationContext context = SynchronizationContext.Current;
        HostSession host;

        public ExpenseJobTests(ServerFixture server)
        {
            this.server = server;
            server.Fresh();
        }

        [Fact]
        public void ExpenseMadeInTheWizardIsListedAndItsFieldsAreEdited()
        {
            SignIn();
            // "+" → expense: category Hotel, country France, today, 142.50, then its mandatory merchant
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "item list_view 0", "item countryRecyclerView 5", "tap next_button",
                "tap FragmentButton", "type etAmount 142.50", "tap amount_next_button");
            Assert.Equal("Merchant", Text("headerText"));
            Run("item fragment_multiselectcombo_listview 0", "type EditText Hotel Lutetia", "dialog OK");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Equal(new[] { "Hotel", "France", "142.50", "Hotel Lutetia" }, Texts("Value").Where(t => t == "Hotel" || t == "France" || t == "142.50" || t == "Hotel Lutetia"));

            Run("tap button_next");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Hotel Lutetia", Texts("txt_expenses_list_item_name").First());
            var stored = server.Store.Expenses.SelectMany(e => e.ExpenseItems).Single(i => i.MerchantName == "Hotel Lutetia");
            Assert.Equal(142.50m, stored.AmountLC);

            // the listed expense opened again: the comment written and the amount changed are saved
            Run("item expenses_list 1", "item listView 7", "type EditText Two nights", "dialog OK", "item listView 3", "type etAmount 155", "tap amount_next_button");
            Assert.Contains("155.00", Texts("Value"));
            Run("tap button_next");
            Assert.IsType<MainActivity>(Device.TopActivity);
            stored = server.Store.Expenses.SelectMany(e => e.ExpenseItems).Single(i => i.MerchantName == "Hotel Lutetia");
            Assert.Equal("Two nights", stored.Comment);
            Assert.Equal(155m, stored.AmountLC);

            // a split expense opens to its items; an item row opens that item's details
            Run("item expenses_list 4", "item expenses_list 6");
            Assert.Equal("Fischhaus Altona", Text("headerTitle"));
            Assert.Equal(new[] { "Restaurant", "58.00" }, Texts("Value").Where(t => t == "Restaurant" || t == "58.00"));
        }

        [Fact]
        public void WizardAndDetailsRules()
        {
            SignIn();
            // a mandatory field emptied on the details screen is refused with its message, nothing is saved
            Run("item expenses_list 7", "item listView 5", "type EditText ", "dialog OK", "tap button_next");
            Assert.Equal("Merchant is required.", Text("message"));
            Run("dialog OK");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Equal("Harbour Hotel London", server.Store.Expenses.Single(e => e.Id == 5002).ExpenseItems[0].MerchantName);

            // Done at the country step keeps the expense unfinished (no amount yet)
            Run("back", "tap tabCenterButtonImage", "tap leftUpperButton", "item list_view 1", "item countryRecyclerView 5", "tap done_button");
            Assert.IsType<MainActivity>(Device.TopActivity);
            var partial = server.Store.Expenses.Single(e => e.SpendCatcherStatus == 0).ExpenseItems[0];
            Assert.Equal((3, 2), (partial.ProductId, partial.CountryId));

            // Parking's amount is its fixed rate; the wizard goes on to its merchant and the details
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "item list_view 3", "item countryRecyclerView 5", "tap next_button",
                "tap FragmentButton", "tap amount_next_button", "item fragment_multiselectcombo_listview 0", "type EditText Car Park", "dialog OK");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Assert.Contains("5.00", Texts("Value"));
            Run("tap button_next");

            // so does Office supplies; its chosen cost centre shows again when the expense is reopened
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "tap Other categories", "item list_view 1", "item countryRecyclerView 5", "tap next_button",
                "tap FragmentButton", "type etAmount 12.80", "tap amount_next_button", "item fragment_multiselectcombo_listview 0", "type EditText Paper Shop", "dialog OK",
                "item listView 6", "tap Operations", "tap button_next", "item expenses_list 1");
            Assert.Equal("Paper Shop", Text("headerTitle"));
            Assert.Contains("Operations", Texts("Value"));
            Run("back");

            // without a connection the "+" button only tells so
            Device.Offline = true;
            Run("tap tabCenterButtonImage");
            Assert.Equal(Galrolia.Core.Business.NetworkException.NetworkMessage, Text("message"));
            Run("dialog OK");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        [Fact]
        public void ParkingQuantityPastTheWholeNumberRangeKeepsTheLastQuantity()
        {
            SignIn();
            // Parking's amount is its fixed rate (5.00) times the quantity
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "item list_view 3", "item countryRecyclerView 5", "tap next_button",
                "tap FragmentButton", "type etQuantity 3", "type etQuantity 99999999999");
            Assert.Equal("15", Text("etAmount"));
        }

        [Fact]
        public void SplitScreenAddsAnItemTakenOffTheRemainingOne()
        {
            SignIn();
            // Harbour Hotel London (180.00 GBP) swiped right → Split → add Restaurant 30.00; back, the list shows it split
            Run("swipe expenses_list 7 right", "tap btnExpenseSwipeSplit", "tap SplitButton", "tap Other categories", "item list_view 0",
                "type etAmount 30.00", "tap amount_next_button", "back");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal(new[] { "180.00", "150.00", "30.00" }, Texts("txt_expenses_list_item_amount_lc").SkipWhile(t => t != "180.00").Take(3));
            Assert.Equal(new[] { (1, 150m), (2, 30m) }, server.Store.Expenses.Single(e => e.Id == 5002).ExpenseItems.Select(i => (i.ProductId, i.AmountLC)));

            // an amount above what remains (City Taxi Hamburg, 24.50) is taken as what remains
            Run("swipe expenses_list 4 right", "tap btnExpenseSwipeSplit", "tap SplitButton", "tap Other categories", "item list_view 0",
                "type etAmount 200", "tap amount_next_button");
            Assert.Equal(new[] { 0m, 24.50m }, server.Store.Expenses.Single(e => e.Id == 5001).ExpenseItems.Select(i => i.AmountLC));
        }

        [Fact]
        public void ReceiptsOfAnExpenseAreViewedAndCaptureStopsAtTheExpiredScannerLicence()
        {
            SignIn();
            Run("item expenses_list 4");
            Assert.Equal("City Taxi Hamburg", Text("headerTitle"));

            Run("tap addReceiptsButton");
            Assert.Equal(Labels.GetLoggedUserLabel(Labels.LabelEnum.LicenseExpireFirstLineTextKeyAndroid), Text("title"));
            Run("dialog OK");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);

            // the receipt's thumbnail opens the viewer; its capture menu meets the same gate
            Run("item receiptsContainer 0");
            Assert.IsType<ReceiptsActivity>(Device.TopActivity);
            Assert.Equal("Receipt.jpg", Text("txt_fileName"));
            Run("menu menu_item_capture_receipt");
            Assert.Equal(Labels.GetLoggedUserLabel(Labels.LabelEnum.LicenseExpireFirstLineTextKeyAndroid), Text("title"));
            Run("dialog OK");
            Assert.IsType<ReceiptsActivity>(Device.TopActivity);
            Assert.DoesNotContain(Device.BackStack, a => a is CameraViewActivity);

            // the picture-receipt expense is left by Save and by home; its row shows the picture
            Run("back", "tap button_next");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Run("item expenses_list 4", "menu home");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Contains(Device.Walk(Device.ScreenRoot).OfType<ImageView>(), i => i.ImageSource?.EndsWith("/Receipt.jpg") == true);
        }

        [Fact]
        public void ScanNowStopsAtTheExpiredScannerLicenceWhenAReceiptIsMandatory()
        {
            server.Store.Company.Preferences["ITEEnableItemAttachment"] = "Mandatory";
            SignIn();
            Run("tap tabCenterButtonImage", "tap leftUpperButton");
            Assert.Equal(Labels.GetLoggedUserLabel(Labels.LabelEnum.LicenseExpireFirstLineTextKeyAndroid), Text("title"));
            Run("dialog OK");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.DoesNotContain(Device.BackStack, a => a is CameraViewActivity || a is CreateExpenseActivity);
        }

        [Fact]
        public void EmailedReceiptIsDeletedAndAnotherBecomesAnExpense()
        {
            SignIn();
            Run("menu home", "item left_drawer 0");
            Assert.IsType<EmailReceiptsActivity>(Device.TopActivity);

            // the Manage menu: create a new expense, add to an expense, delete
            Run("item gridview 0", "tap edit_button", "item list 2", "tap btn_positive");
            Assert.IsType<EmailReceiptsActivity>(Device.TopActivity);
            Assert.Equal(new[] { 7101 }, server.Store.EmailInbox.Where(r => r.EmployeeId == 1001).Select(r => r.AttachmentId));

            Run("item gridview 0", "tap edit_button", "item list 0");
            Assert.IsType<CreateEmailReceiptExpenseActivity>(Device.TopActivity);
            // the category, amount and country picked there stick and are sent with the expense; the category brings its mandatory merchant
            Run("item expenseFieldsList 0", "item list_view 0", "item expenseFieldsList 3", "type etAmount 64.20", "tap amount_next_button",
                "item expenseFieldsList 2", "item countryRecyclerView 5", "item expenseFieldsList 4", "type EditText Hotel Lutetia", "dialog OK");
            Assert.Equal(new[] { "Hotel", "France", "64.20", "Hotel Lutetia" }, Texts("Value").Where(t => t == "Hotel" || t == "France" || t == "64.20" || t == "Hotel Lutetia"));
            Run("tap appbarActon");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.DoesNotContain(server.Store.EmailInbox, r => r.EmployeeId == 1001);
            var stored = server.Store.Expenses.Single(e => e.Receipts.Any(r => r.AttachmentId == 7101)).ExpenseItems[0];
            Assert.Equal((1, 2, 64.20m, "Hotel Lutetia"), (stored.ProductId, stored.CountryId, stored.AmountLC, stored.MerchantName));
        }

        [Fact]
        public void EmailedReceiptJoinsAnExistingExpense()
        {
            SignIn();
            Run("menu home", "item left_drawer 0", "item gridview 0", "tap edit_button", "item list 1");
            Assert.IsType<SESelectableExpenseActivity>(Device.TopActivity);
            Run("item activity_se_expenses_list_view 4");
            Assert.IsType<EmailReceiptsActivity>(Device.TopActivity);
            Assert.Equal(new[] { 7001, 7102 }, server.Store.Expenses.Single(e => e.Id == 5001).Receipts.Select(r => r.AttachmentId));
            Assert.DoesNotContain(server.Store.EmailInbox, r => r.AttachmentId == 7102);
        }

        [Fact]
        public void EmailedPdfWhoseNameHasNoDotOpens()
        {
            // a PDF e-mailed under a name without an extension
            var pdf = server.Store.EmailInbox.Single(r => r.AttachmentId == 7101).Base64;
            var receipt = server.Store.ReceiveEmailReceipt(1001, "Invoice", "application/pdf", pdf, "anna.berg@fjordline.example");
            SignIn();
            Run("menu home", "item left_drawer 0", "item gridview 0");
            Assert.IsType<ManageEmailReceiptActivity>(Device.TopActivity);
            Assert.Equal(receipt.AttachmentId, Device.TopActivity.Intent.GetIntExtra("extra_receipt_id", 0));
        }

        [Fact]
        public void PrivateExpensesScreenListsThePrivateExpenses()
        {
            SignIn();
            // a row swiped left shows its buttons; "mark private" moves the expense to the private ones
            Run("swipe expenses_list 4 left", "tap btnExpenseSwipeMarkPrivate");
            Assert.DoesNotContain("City Taxi Hamburg", Texts("txt_expenses_list_item_name"));
            // no screen of the app starts it: it is opened as Android opens a declared activity
            Device.TopActivity.StartActivity(new Intent(Device.TopActivity, typeof(PrivateExpensesActivity)));
            Run("wait 300");
            Assert.IsType<PrivateExpensesActivity>(Device.TopActivity);
            Assert.Equal(new[] { "City Taxi Hamburg", "Chez Marcel" }, Texts("txt_expenses_list_item_name"));
        }

        [Fact]
        public void WizardOfACategoryWithoutMandatoryFieldsGoesFromTheAmountToTheDetails()
        {
            // Taxi with an optional merchant: after the amount no mandatory field is left to ask
            server.Store.GetProduct(3).MerchantPermission = "Optional";
            SignIn();
            Run("tap tabCenterButtonImage", "tap leftUpperButton", "item list_view 1", "item countryRecyclerView 5", "tap next_button",
                "tap FragmentButton", "type etAmount 18.40", "tap amount_next_button");
            Assert.IsType<ExpenseDetailsActivity>(Device.TopActivity);
            Run("tap button_next");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Contains(server.Store.Expenses.SelectMany(e => e.ExpenseItems), i => i.ProductId == 3 && i.AmountLC == 18.40m);
        }

        [Fact]
        public void CancelInTheDiscardDialogOfAnEmailedReceiptExpenseKeepsIt()
        {
            SignIn();
            Run("menu home", "item left_drawer 0", "item gridview 0", "tap edit_button", "item list 0", "menu home", "dialog Cancel");
            Assert.IsType<CreateEmailReceiptExpenseActivity>(Device.TopActivity);
            Run("menu home", "dialog Discard");
            Assert.IsType<ManageEmailReceiptActivity>(Device.TopActivity);
        }

        public void Dispose()
        {
            Device.Offline = false;
            SynchronizationContext.SetSynchronizationContext(context);
        }

        void SignIn()
        {
            host = new HostSession(new HostOptions { DataFolder = server.DataFolder, ServerUrl = server.Url });
            host.Start();
            Run("type loginTxtUsername anna.berg", "tap loginBtnUsername", "type loginTxtPassword Spring-2026", "tap loginBtnPassword");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        void Run(params string[] lines)
        {
            foreach (var line in lines)
                host.Execute(line);
        }

        static string Text(string idName) => (Device.Find(idName) as TextView)?.Text;

        static string[] Texts(string idName) =>
            Device.Walk(Device.ScreenRoot).Where(v => v.IsShown && v.Id == Device.IdOf(idName)).OfType<TextView>().Select(t => t.Text).ToArray();
    }
}
