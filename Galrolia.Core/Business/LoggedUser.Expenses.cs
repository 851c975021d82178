using System.ComponentModel;
using System.Threading.Tasks;

namespace Galrolia.Core.Business
{
    /// <summary>The user's expenses, categories, payment cards and e-mailed receipts.</summary>
    public partial class LoggedUser
    {
        readonly Products products = new Products();
        readonly EmployeeCards employeeCards = new EmployeeCards();

        /// <summary>Categories and cards come with every cache refresh; the expense lists (and the e-mailed receipts inbox with the expenses it may join) when asked for collections.</summary>
        static readonly bool expensesLoader = AddCacheLoader(async (user, refresh) =>
        {
            await Task.WhenAll(
                refresh.Reload || !user.Products.Loaded ? user.Products.FetchAsync() : Task.CompletedTask,
                refresh.Reload || !user.EmployeeCards.Loaded ? user.EmployeeCards.FetchAsync() : Task.CompletedTask).ConfigureAwait(false);
            if (refresh.FetchCollections)
            {
                await Task.WhenAll(user.BusinessExpenses.FetchAsync(), user.PrivateExpenses.FetchAsync(),
                    user.IsSpendCatcherEmailExistAndEnable ? user.FetchEmailReceipts() : Task.CompletedTask,
                    user.IsSpendCatcherEmailExistAndEnable ? user.BusinessExpensesForEmailReceipts.FetchAsync() : Task.CompletedTask).ConfigureAwait(false);
            }
        });

        public Products Products => products;

        public EmployeeCards EmployeeCards => employeeCards;

        /// <summary>The user's business expenses (on no report yet, or on a draft one).</summary>
        public Expenses BusinessExpenses => Collection(() => new Expenses(Expenses.ExpensesTypeEnum.Business));

        /// <summary>The expenses the user marked private.</summary>
        public Expenses PrivateExpenses => Collection(() => new Expenses(Expenses.ExpensesTypeEnum.PRIVATE_EXPENSES));

        /// <summary>The business expenses an e-mailed receipt may be attached to.</summary>
        public Expenses BusinessExpensesForEmailReceipts => Collection(() => new Expenses(Expenses.ExpensesTypeEnum.SC_EMAIL));

        /// <summary>The e-mailed receipts inbox.</summary>
        public EmailReceipts EmailReceipts => Collection(() => new EmailReceipts());

        /// <summary>Reloads the e-mailed receipts inbox; afterwards no refresh is pending.</summary>
        public async Task FetchEmailReceipts()
        {
            await EmailReceipts.FetchAsync().ConfigureAwait(false);
            ReceiptService.Instance.IsEmailReceiptsRefreshRequired = false;
        }

        /// <summary>Tells the screens to check the inbox for new e-mailed receipts (PropertyChanged "RefreshEmailReceipt").</summary>
        public void RefreshEmailReceipt()
        {
            NotifyPropertyChanged(nameof(RefreshEmailReceipt));
        }
    }
}
