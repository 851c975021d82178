/*
 * Turns a server field definition into a form field whose value is kept under the definition's
 * name in the expense item. Create picks the kind: a look-up list definition becomes a
 * DynamicLookupField, a definition with choices becomes a ComboField that stores the chosen id,
 * and any other becomes a DynamicField. The Value getter converts stored values to the type the
 * definition declares, and TryValidate adds length and telephone checks after the mandatory check.
 */
using System;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A field the server defines for a form (a category's own fields): its value is kept by name
    /// in the expense item's <see cref="ExpenseItem.Values"/>.
    /// </summary>
    public partial class DynamicField : Field
    {
        readonly FieldDefinition definition;

        protected DynamicField(ExpenseItem item, FieldDefinition definition)
            : base(item, definition.Name, definition.Title, definition.Type, definition.Permission,
                   () => item.GetFieldValue(definition.Name), value => item.SetFieldValue(definition.Name, value))
        {
            this.definition = definition;
            // Numeric and date kinds are marked in extraInfo so the screens can choose the input;
            // each date kind maps to its own Type hint.
            if (definition.Type == FieldTypeEnum.Integer || definition.Type == FieldTypeEnum.Decimal)
            {
                extraInfo["IsDefaultNumeric"] = true;
            }
            if (definition.Type == FieldTypeEnum.DateTime) extraInfo["Type"] = "DATE";
            if (definition.Type == FieldTypeEnum.FieldDateTime) extraInfo["Type"] = "DATE-TIME";
            if (definition.Type == FieldTypeEnum.TIME) extraInfo["Type"] = "TIME";
        }

        /// <summary>
        /// The field for a server definition: a multi-select look-up field for a look-up list
        /// definition, a list field when it has choices.
        /// </summary>
        public static Field Create(ExpenseItem item, FieldDefinition definition)
        {
            if (definition.Type == FieldTypeEnum.LookupComboList)
            {
                return new DynamicLookupField(item, definition);
            }
            if (definition.Choices != null && definition.Choices.Count > 0)
            {
                // The setter stores the choice's ComboId rather than the choice, so the item keeps
                // a plain id, and ComboField.Value maps the id back to its choice when read.
                var combo = new ComboField(item, definition.Name, definition.Title, definition.Permission,
                    () => item.GetFieldValue(definition.Name),
                    value => item.SetFieldValue(definition.Name, (value as ComboField.IComboChoice)?.ComboId ?? value));
                foreach (VatRate choice in definition.Choices)
                {
                    combo.Choices.Add(new ComboChoice(choice.Id, choice.Title));
                }
                // The ComboField constructor sets ComboList, so the definition's own type is
                // restored afterwards.
                combo.Type = definition.Type;
                return combo;
            }
            return new DynamicField(item, definition);
        }

        public override object Value
        {
            get
            {
                object value = base.Value;
                // Stored values may come in another type. For example, an Integer field holding 5L
                // returns 5, and a Decimal field holding "2.5" returns 2.5, parsed with the
                // invariant culture.
                switch (definition.Type)
                {
                    case FieldTypeEnum.Integer when value != null && !(value is int):
                        return Convert.ToInt32(value);
                    case FieldTypeEnum.Decimal when value != null && !(value is double):
                    case FieldTypeEnum.Amount when value != null && !(value is double):
                        return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                    case FieldTypeEnum.Boolean when value != null && !(value is bool):
                        return Convert.ToBoolean(value);
                    case FieldTypeEnum.DateTime when value is string text:
                    case FieldTypeEnum.FieldDateTime when value is string text2:
                        // Both date cases share this line, and it reads value because each pattern
                        // variable is bound only in its own case.
                        return DateTime.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
                    default:
                        return value;
                }
            }
            set { base.Value = value; }
        }

        public override void TryValidate()
        {
            base.TryValidate();
            string text = Value as string;
            // A MaxLength of zero or less means there is no limit.
            if (text != null && definition.MaxLength > 0 && text.Length > definition.MaxLength)
            {
                throw new ValidationException(Title, Title + " is longer than " + definition.MaxLength + " characters.");
            }
            // An empty text passes. Otherwise only digits, '+', spaces and '-' are allowed, so "+1
            // 2-3" passes and "(1)" fails.
            if (text != null && definition.Type == FieldTypeEnum.Telephone && text.Length > 0 && !text.All(c => char.IsDigit(c) || c == '+' || c == ' ' || c == '-'))
            {
                throw new ValidationException(Title, Title + " is not a telephone number.");
            }
        }
    }
}
