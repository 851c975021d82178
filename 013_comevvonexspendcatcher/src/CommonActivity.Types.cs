namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The other names callers give the screens of CommonActivity (all are ActivityType values,
    /// which is what CommonActivity reads from KEY_ACTIVITY_TYPE), and the request codes of the
    /// screens started for a result from the expense screens.
    /// </summary>
    public partial class CommonActivity
    {
        public enum ActivityTypeEnum
        {
            /// <summary>The remaining fields of a new expense (FieldsCollection).</summary>
            Create = ActivityType.TypeFields,
            /// <summary>The mandatory fields of a new allowance (FieldsCollection).</summary>
            CreateAllowance = ActivityType.TypeFields,
            /// <summary>The payment card of an expense.</summary>
            EmployeeCards = ActivityType.TypeCreditCard,
        }

        public enum CommonActivityType
        {
            /// <summary>The amount step of a new expense, after its date.</summary>
            AddExpense = ActivityType.TypeAmount,
            /// <summary>The country step of a new allowance (mAllowance), after its end date.</summary>
            ATypeAllowanceFilterable = ActivityType.TypeCountry,
        }

        public enum ActivityResult
        {
            /// <summary>A field screen (country, payment card) changed the field's value.</summary>
            ITEM_CHANGED = 200,
            /// <summary>The category screen picked a category.</summary>
            EXPAND_DID_COMPLETE = 3,
            /// <summary>The camera took the receipt again.</summary>
            REQUEST_RETAKE = 301,
            /// <summary>The receipt image was cropped.</summary>
            REQUEST_CROP = 302,
        }
    }
}
