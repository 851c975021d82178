using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A list of expenses: the user's business or private expenses, those an e-mailed receipt
    /// may be attached to, or a report's (its owner). Which one is <see cref="ExpensesType"/>.
    /// </summary>
    public partial class Expenses : SGCollection<Expense>
    {
        /// <summary>Which expenses a list holds (several spellings are in use).</summary>
        public enum ExpensesTypeEnum
        {
            None = 0,
            Business = 1,
            BUSINESS = Business,
            BusinessExpenses = Business,
            PRIVATE_EXPENSES = 2,
            SC = PRIVATE_EXPENSES,
            SC_EMAIL = 3,
            /// <summary>The business expenses (the receipts viewer reads this type as the business list).</summary>
            ForManager = Business,
            SelectReportExpenses = 5,
            Selectable = 6,
            All = 7,
            ALL = All,
            Default = 8,
            Standard = Default,
            Empty = 9,
            SMART_HOST = 10,
        }

        public Expenses()
        {
        }

        public Expenses(ExpensesTypeEnum type)
        {
            ExpensesType = type;
        }

        /// <summary>A report's expenses.</summary>
        public Expenses(Model owner, ExpensesTypeEnum type = ExpensesTypeEnum.SelectReportExpenses) : base(owner)
        {
            ExpensesType = type;
        }

        public ExpensesTypeEnum ExpensesType { get; set; }

        /// <summary>The model the list belongs to (a report), or null for the user's own lists.</summary>
        public Model ParentModel => Owner;

        /// <summary>The server's list for this kind, e.g. "expenses?type=business".</summary>
        protected virtual string FetchPath
        {
            get
            {
                if (Owner != null) return "reports/" + Owner.Id + "/expenses";
                switch (ExpensesType)
                {
                    case ExpensesTypeEnum.PRIVATE_EXPENSES:
                        return "expenses?type=private";
                    case ExpensesTypeEnum.SC_EMAIL:
                        return "expenses?type=email-receipts";
                    case ExpensesTypeEnum.All:
                        return "expenses?type=all";
                    default:
                        return "expenses?type=business";
                }
            }
        }

        protected override async Task<IEnumerable<Expense>> OnFetchAsync()
        {
            List<Expense> fetched = await ApiClient.Instance.GetAsync<List<Expense>>(FetchPath).ConfigureAwait(false) ?? new List<Expense>();
            foreach (Expense expense in fetched)
            {
                expense.AfterLoad();
            }
            return fetched;
        }

        /// <summary>The expense holding the item with this id, or null.</summary>
        public Expense GetByItemId(int expenseItemId)
        {
            return this.FirstOrDefault(e => e.ExpenseItems.Any(i => i.Id == expenseItemId));
        }

        /// <summary>Runs <paramref name="action"/> on every expense (on a copy of the list, so it may change the list).</summary>
        public void ForEach(System.Action<Expense> action)
        {
            foreach (Expense expense in this.ToList())
            {
                action(expense);
            }
        }

        public new Expenses SearchWith(string text)
        {
            Expenses found = Search<Expenses>(text);
            found.ExpensesType = ExpensesType;
            return found;
        }

        protected override bool Matches(Expense item, string lowerText)
        {
            return item.ExpenseItems.Any(i => Contains(i.VTitle, lowerText) || Contains(i.MerchantName, lowerText) || Contains(i.VCategoryName, lowerText));
        }
    }
}
