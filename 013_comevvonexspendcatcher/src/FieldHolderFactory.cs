/*
 * Maps a FieldTypeEnum value to the row holder class that shows and edits that field, and styles
 * the title and value text of field rows. GetFieldHolder is a single switch in which several enum
 * values share one holder. After the holder is chosen, the field type is stored on it, with
 * Category and Country stored as FieldPickerList. Both styling helpers apply StyleHelper.Instance
 * visual categories, and only the value helper adds a disabled look.
 */
using Android.App;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Makes the row holder for a field type, and gives field rows their title and value look.
    /// </summary>
    public static class FieldHolderFactory
    {
        /// <summary>
        /// The holder for a field of the given type. Types without a holder of their own (look-up
        /// lists, folders, signature, currency, attendees) are shown read-only as a full-text row.
        /// </summary>
        public static AbstractFieldHolder GetFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity, FieldTypeEnum fieldType)
        {
            // Every branch of the switch assigns the holder, the default included, so it is always
            // set before its FieldType is written.
            AbstractFieldHolder holder;

            switch (fieldType)
            {
                case FieldTypeEnum.Integer:
                    holder = new IntegerFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Decimal:
                    holder = new DecimalFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Amount:
                    holder = new AmountFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.TIME:
                    holder = new TimeFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Category:
                    holder = new CategoryFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Country:
                    holder = new CountryFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.PaymentMethod:
                    holder = new PaymentMethodFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Attachment:
                    holder = new AttachmentFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Status:
                    holder = new StatusFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.DateAndVehicle:
                    holder = new DateAndVehicleFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.StartingPoint:
                    holder = new StartingPointFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.Destination:
                    holder = new DestinationFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.TotalDistance:
                    holder = new TotalDistanceFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.TotalDistanceAmount:
                    holder = new TotalDistanceAmountFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.DistanceAmount:
                    holder = new DistanceAmountFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.BusinessAndPrivate:
                    holder = new BusinessAndPrivateFieldHolder(parentAdapter, activity);
                    break;
                // These two mileage types share one holder, which handles both value pairs.
                case FieldTypeEnum.CommutingAndPassenger:
                case FieldTypeEnum.PassengerAndConsumption:
                    holder = new CommutingAndPassengerFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.CommutingDistance:
                    holder = new NewCommutingDistanceFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.CommutingOneWay:
                    holder = new CommutingOneWayFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.StartAndEndOdometer:
                    holder = new StartAndEndOdometerFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.DateTimeWithAmount:
                    holder = new DateTimeWithAmountFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.AddressDetails:
                    holder = new AddressDetailsFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.BooleanWithIcon:
                    holder = new BooleanWithIconFieldHolder(parentAdapter, activity);
                    break;
                // Plain string, field text, long text and telephone fields are all edited through
                // StringFieldHolder.
                case FieldTypeEnum.String:
                case FieldTypeEnum.FieldText:
                case FieldTypeEnum.FieldLongText:
                case FieldTypeEnum.Telephone:
                    holder = new StringFieldHolder(parentAdapter, activity);
                    break;
                // Both date type values go to DateFieldHolder, which opens the date screen.
                case FieldTypeEnum.DateTime:
                case FieldTypeEnum.FieldDateTime:
                    holder = new DateFieldHolder(parentAdapter, activity);
                    break;
                // Dropdown, combo list and single searchable dropdown fields all pick from the
                // field's choices through ComboFieldHolder.
                case FieldTypeEnum.Dropdown:
                case FieldTypeEnum.ComboList:
                case FieldTypeEnum.SingleSearchableDropdown:
                    holder = new ComboFieldHolder(parentAdapter, activity);
                    break;
                // Attendee fields and look-up list fields each get a dedicated holder here.
                case FieldTypeEnum.Attendees:
                    holder = new AttendeesFieldHolder(parentAdapter, activity);
                    break;
                case FieldTypeEnum.LookupList:
                    holder = new LookupFieldHolder(parentAdapter, activity);
                    break;
                // Any enum value not named in a case above, including any new value, gets a
                // FullTextFieldHolder.
                default:
                    holder = new FullTextFieldHolder(parentAdapter, activity);
                    break;
            }

            // Category and country rows are picked from a list: screens hand a picker's result to FieldPickerList rows.
            holder.FieldType = fieldType == FieldTypeEnum.Category || fieldType == FieldTypeEnum.Country ? FieldTypeEnum.FieldPickerList : fieldType;
            // The returned holder can carry a different type than the one passed in. For example,
            // GetFieldHolder(adapter, activity, FieldTypeEnum.Category) returns a
            // CategoryFieldHolder whose FieldType is FieldPickerList, while an Amount request
            // keeps Amount.
            return holder;
        }

        /// <summary>The look of a field's title.</summary>
        public static void FieldTitleStyle(TextView textView)
        {
            // Titles take the shared FieldLabel visual, so their font and colour come from
            // StyleHelper and not from the layout.
            StyleHelper.Instance.SetVisual(textView, VisualInfoCategoryEnum.FieldLabel);
        }

        /// <summary>The look of a field's value; a disabled value is shown faded.</summary>
        public static void FieldValueStyle(TextView textView, bool isDisabled)
        {
            // The MainInfo visual is applied before the null check, which guards only the alpha
            // step below.
            StyleHelper.Instance.SetVisual(textView, VisualInfoCategoryEnum.MainInfo);
            if (textView != null && isDisabled)
            {
                // Only a disabled value has its alpha changed; this method never sets the alpha
                // back to 1 for an enabled value.
                textView.Alpha = 0.5f;
            }
        }
    }
}
