/*
 * Checks how the core library creates, saves, moves and deletes expenses against the test server.
 * It also covers how mandatory fields, currency conversion, policy warnings, split items, uploaded
 * and emailed receipts, and look-up list fields behave. NewTaxiExpense builds an unsaved one-item
 * expense with the Taxi product, an amount and a merchant, which several tests then create or
 * change. Most tests compare the library's objects with server.Store afterwards to see what
 * reached the server. All tests share LoggedUser.Instance and one ServerFixture, so they run one
 * after another in the "server" collection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The rules the expense jobs rest on, through Galrolia.Core against the replacement server.</summary>
    [Collection("server")]
    public class ExpensesTests
    {
        readonly ServerFixture server;

        public ExpensesTests(ServerFixture server)
        {
            this.server = server;
            // A new instance is built for each test, so every test starts with its own call to
            // Fresh.
            server.Fresh();
        }

        static LoggedUser User => LoggedUser.Instance;

        /// <summary>
        /// Needs a signed-in user, because the Taxi product comes from the user's product list; the
        /// expense stays unsaved until a caller creates it.
        /// </summary>
        static Expense NewTaxiExpense(double amount)
        {
            Expense expense = Expense.NewInstance();
            ExpenseItem item = expense.ExpenseItems[0];
            item.Product = User.Products.Single(p => p.Name == "Taxi");
            item.AmountLC = amount;
            item.MerchantName = "City Taxi Hamburg";
            return expense;
        }

        [Fact]
        public async Task MandatoryFieldLeftEmptyBlocksCreationUnlessPartial()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Expense expense = NewTaxiExpense(0);

            // A zero amount fails validation: the exception's Title is the price field's title,
            // and the failed create leaves the expense new.
            var error = await Assert.ThrowsAsync<ValidationException>(() => expense.CreateAsync());
            Assert.Equal(expense.ExpenseItems[0].PriceField.Title, error.Title);
            Assert.True(expense.IsNew);

            // Partial lets the same incomplete expense be stored; it then has SpendCatcherStatus 0
            // and appears in the business list.
            expense.Partial = true;
            await expense.CreateAsync();
            Assert.False(expense.IsNew);
            Assert.Equal(0, expense.SpendCatcherStatus);
            Assert.Contains(expense, User.BusinessExpenses);
        }

        [Fact]
        public async Task ServerRefusesAnExpenseWithoutTheCategorysMandatoryField()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Expense expense = Expense.NewInstance();
            expense.ExpenseItems[0].Product = User.Products.Single(p => p.Name == "Restaurant");
            expense.ExpenseItems[0].AmountLC = 30;
            // Single requires Restaurant to have exactly one mandatory field; once it is filled,
            // the server stores its value under the key Purpose.
            Field purpose = expense.ExpenseItems[0].GetAllMandatoryFields().Single();

            Assert.Throws<ValidationException>(() => purpose.TryValidate());
            purpose.Value = "Team lunch";
            await expense.CreateAsync();

            Assert.Equal("Team lunch", server.Store.Expenses.Single(e => e.Id == expense.Id).ExpenseItems[0].Values["Purpose"].ToString());
        }

        [Fact]
        public async Task AmountInTheUsersCurrencyIsConvertedAtTheSeedRates()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Expense expense = NewTaxiExpense(100);
            // Choosing the GB country switches the amount's currency to GBP, and an AmountLC of
            // 100 gives an AmountCC of 117.00, which is a seeded factor of 1.17.
            expense.ExpenseItems[0].Country = User.Countries.Single(c => c.IsoName == "GB");

            Assert.Equal("GBP", expense.VAmountLCCurrency);
            Assert.Equal(117.00, expense.ExpenseItems[0].AmountCC);
            await expense.CreateAsync();

            // The store keeps the amount as a decimal, hence the m suffix, while the item holds a
            // double.
            Assert.Equal(117.00m, server.Store.Expenses.Single(e => e.Id == expense.Id).ExpenseItems[0].AmountCC);
            Assert.True(expense.AreCurrenciesDifferent);
        }

        [Fact]
        public async Task HotelAboveTheWarningLimitIsFlagged()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            // The business list must be fetched before the seeded expenses can be searched.
            await User.BusinessExpenses.FetchAsync();

            Expense hotel = User.BusinessExpenses.Single(e => e.VCategory == "Hotel");
            // The seeded hotel expense gets the WARNING rule, and the fetched business list holds
            // no private expenses.
            Assert.Equal(ExpenseItem.PolicyRules.WARNING, hotel.PolicyRule);
            Assert.DoesNotContain(User.BusinessExpenses, e => e.IsPrivate);
        }

        [Fact]
        public async Task SplitItemKeepsTheFirstItemsValuesAndIsStored()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            await User.BusinessExpenses.FetchAsync();
            Expense taxi = User.BusinessExpenses.Single(e => e.Id == 5001);

            // The new item takes the first item's category, since VCategoryName reads Taxi below
            // without being set; saving stores both amounts in item order.
            ExpenseItem split = taxi.ExpenseItems.AddNewItem();
            taxi.ExpenseItems[0].AmountLC = 14.50;
            split.AmountLC = 10.00;
            split.MerchantName = "City Taxi Hamburg";
            await taxi.SaveAsync();

            Assert.True(taxi.IsSplit);
            Assert.Equal("Taxi", split.VCategoryName);
            Assert.NotNull(split.Id);
            Assert.Equal(new[] { 14.50m, 10.00m }, server.Store.Expenses.Single(e => e.Id == 5001).ExpenseItems.Select(i => i.AmountLC));
        }

        [Fact]
        public async Task MarkingPrivateMovesTheExpenseAndDeletingRemovesIt()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            // Both lists are fetched together so the move can be seen leaving one list and
            // entering the other.
            await Task.WhenAll(User.BusinessExpenses.FetchAsync(), User.PrivateExpenses.FetchAsync());
            Expense taxi = User.BusinessExpenses.Single(e => e.Id == 5001);

            // ChangeAccountTypeAsync moves the business expense into the private list; DeleteAsync
            // then removes it from that list and from the store.
            await taxi.ChangeAccountTypeAsync();
            Assert.Contains(taxi, User.PrivateExpenses);
            Assert.DoesNotContain(taxi, User.BusinessExpenses);

            await taxi.DeleteAsync();
            Assert.DoesNotContain(taxi, User.PrivateExpenses);
            Assert.DoesNotContain(server.Store.Expenses, e => e.Id == 5001);
        }

        [Fact]
        public async Task UploadedReceiptIsListedAndDownloadsTheSameBytes()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            await User.BusinessExpenses.FetchAsync();
            Expense taxi = User.BusinessExpenses.Single(e => e.Id == 5001);
            byte[] file = { 1, 2, 3, 4, 5 };

            // With the Pdf attachment type set, the uploaded bytes are found again as
            // Document.pdf, read as a document, and download unchanged.
            ReceiptService.Instance.ReceiptAttachmentType = ReceiptService.AttachmentEnum.Pdf;
            await taxi.Receipts.AddReceipt(Convert.ToBase64String(file), true, false);
            await taxi.Receipts.FetchAsync();

            Receipt uploaded = taxi.Receipts.Single(r => r.AttachmentOriginalName == "Document.pdf");
            Assert.True(uploaded.IsDocument);
            Assert.Equal(file, await ReceiptService.Instance.DownloadFileBytesAsync(uploaded.AttachmentPath));
            // Two receipts after one upload means expense 5001 is expected to start with one.
            Assert.Equal(2, taxi.NumberReceipts);
        }

        [Fact]
        public async Task EmailedReceiptBecomesTheNewExpensesReceiptAndLeavesTheInbox()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            await User.FetchEmailReceipts();
            Receipt mailed = User.EmailReceipts.First();
            Expense expense = NewTaxiExpense(12);
            // A clone of the inbox receipt is attached to the new expense; creating the expense
            // removes that receipt from the inbox on both sides and keeps its AttachmentId on the
            // expense.
            expense.Receipts.AddItem((Receipt)mailed.Clone(), false);

            await expense.CreateAsync();

            Assert.DoesNotContain(User.EmailReceipts, r => r.AttachmentId == mailed.AttachmentId);
            Assert.DoesNotContain(server.Store.EmailInbox, r => r.AttachmentId == mailed.AttachmentId);
            Assert.Equal(mailed.AttachmentId, expense.Receipts.Single().AttachmentId);
            Assert.True(expense.HasEmailedReceipt);
        }

        [Fact]
        public async Task NewMailedReceiptIsNoticedAndDeletedOnesLeaveTheInbox()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            await User.FetchEmailReceipts();
            // Right after a fetch nothing new is waiting; the mailed receipt for employee 1001
            // then makes ShouldFetchEmailReceipts true, and the list grows from two to three.
            Assert.False(await ReceiptService.Instance.ShouldFetchEmailReceipts());

            server.Store.ReceiveEmailReceipt(1001, "Lunch.png", "image/png", "AQID", "anna.berg@fjordline.example");
            Assert.True(await ReceiptService.Instance.ShouldFetchEmailReceipts());
            await User.FetchEmailReceipts();
            Assert.Equal(3, User.EmailReceipts.Count);

            // Checks the first two receipts and deletes the checked ones, leaving one in the list
            // and one in the store for employee 1001.
            User.EmailReceipts.Take(2).ToList().ForEach(r => r.IsChecked = true);
            await User.EmailReceipts.DeleteEmailReceipts(User.EmailReceipts.GetCheckedItems());
            Assert.Single(User.EmailReceipts);
            Assert.Single(server.Store.EmailInbox, r => r.EmployeeId == 1001);
        }

        [Fact]
        public async Task LookupListFieldChoosesSeveralEntriesByIdAndShowsTheirNames()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            ExpenseItem item = Expense.NewInstance().ExpenseItems[0];
            // A LookupComboList definition with two choices makes DynamicField.Create return a
            // DynamicLookupField.
            var definition = new FieldDefinition
            {
                Name = "Projects",
                Title = "Projects",
                Type = FieldTypeEnum.LookupComboList,
                Choices = new System.Collections.Generic.List<VatRate> { new VatRate { Id = 7, Title = "Harbour" }, new VatRate { Id = 9, Title = "Bridge" } },
            };

            var field = Assert.IsType<DynamicLookupField>(DynamicField.Create(item, definition));
            // Several chosen ids are joined by " - ". VValue shows their titles joined by ", ",
            // while the item stores the raw id string under the field's Name.
            field.Value = "7 - 9";

            Assert.Equal("Harbour, Bridge", field.VValue);
            Assert.Equal("7 - 9", item.Values["Projects"]);
        }
    }
}
