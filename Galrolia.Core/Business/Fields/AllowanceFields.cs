/*
 * Fields for the dates of a new allowance and for the dates and country of an allowance segment.
 * Each field reads and writes its allowance or segment through the accessors handed to Field, so
 * setting a field's value changes the model directly. Both end fields add a Min-Range hint for the
 * screens and reject an end that is not after its start. A new allowance gets a default start, and
 * a segment's start can only be edited while the segment is new.
 */
using System;

namespace Galrolia.Core.Business
{
    /// <summary>Start of a new allowance (first step of its creation).</summary>
    public partial class AllowanceCreationDateFrom : Field
    {
        public AllowanceCreationDateFrom(Allowance allowance)
            : base(allowance, "DateFrom", Labels.GetLoggedUserLabel(Labels.LabelEnum.AllowanceRequestTitleFrom), FieldTypeEnum.FieldDateTime, FieldPermissionEnum.Mandatory,
                () => allowance.DateFrom, value => allowance.DateFrom = value as DateTime?)
        {
            // A new allowance with no start opens at 08:00 today, so the form is filled in and the
            // mandatory check passes without any input.
            if (allowance.DateFrom == null)
            {
                allowance.DateFrom = DateTime.Today.AddHours(8);
            }
            extraInfo["Type"] = "DATE-TIME";
        }
    }

    /// <summary>End of a new allowance: not before <c>minDate</c> (its start).</summary>
    public partial class AllowanceCreationDateTo : Field
    {
        public AllowanceCreationDateTo(Allowance allowance, DateTime? minDate)
            : base(allowance, "DateTo", Labels.GetLoggedUserLabel(Labels.LabelEnum.AllowanceRequestTo), FieldTypeEnum.FieldDateTime, FieldPermissionEnum.Mandatory,
                () => allowance.DateTo, value => allowance.DateTo = value as DateTime?)
        {
            // A missing or earlier end is raised to minDate. For example, a start of 10:00 and an
            // end of 09:00 gives an end of 10:00, which TryValidate still rejects until the end is
            // moved later. With a null minDate, the end is left as it is.
            if (allowance.DateTo == null || allowance.DateTo < minDate)
            {
                allowance.DateTo = minDate;
            }
            if (minDate.HasValue)
            {
                extraInfo["Min-Range"] = minDate.Value;
            }
            extraInfo["Type"] = "DATE-TIME";
        }

        public override void TryValidate()
        {
            base.TryValidate();
            Allowance allowance = GetModel<Allowance>();
            // An end equal to the start also fails. A missing end makes the comparison false, so
            // base.TryValidate, which runs first, reports that case as a missing mandatory value.
            if (allowance.DateFrom.HasValue && allowance.DateTo <= allowance.DateFrom)
            {
                throw new ValidationException(Title, "The end must be after the start.");
            }
        }
    }

    /// <summary>Start of an allowance segment.</summary>
    public partial class AFDateFrom : Field
    {
        public AFDateFrom(AllowanceSegment segment)
            : base(segment, "AFDateFrom", Labels.GetLoggedUserLabel(Labels.LabelEnum.tody_header_begin_label_text), FieldTypeEnum.DateTime, FieldPermissionEnum.Mandatory,
                () => segment.DateFrom, value => segment.DateFrom = value as DateTime?)
        {
            Segment = segment;
        }

        public Segment Segment { get; }

        /// <summary>Only a new segment's start can be moved (stored ones follow from the one before).</summary>
        public override bool IsEditable => base.IsEditable && Segment.IsNew;
    }

    /// <summary>End of an allowance segment: after its start.</summary>
    public partial class AFDateTo : Field
    {
        public AFDateTo(AllowanceSegment segment)
            : base(segment, "AFDateTo", Labels.GetLoggedUserLabel(Labels.LabelEnum.tody_header_end_label_text), FieldTypeEnum.DateTime, FieldPermissionEnum.Mandatory,
                () => segment.DateTo, value => segment.DateTo = value as DateTime?)
        {
            Segment = segment;
            // The Min-Range hint is fixed here, and a later change to the segment's start does not
            // update it; TryValidate, however, reads the current dates.
            if (segment.DateFrom.HasValue)
            {
                extraInfo["Min-Range"] = segment.DateFrom.Value;
            }
        }

        public Segment Segment { get; }

        public override void TryValidate()
        {
            base.TryValidate();
            // Segment holds the AllowanceSegment passed to the constructor, so this cast gets that
            // same object back.
            var segment = (AllowanceSegment)Segment;
            if (segment.DateFrom.HasValue && segment.DateTo <= segment.DateFrom)
            {
                throw new ValidationException(Title, "The end must be after the start.");
            }
        }
    }

    /// <summary>Country of an allowance segment (picked on the country screen).</summary>
    public partial class AFCountry : Field
    {
        /// <summary>
        /// The setter accepts either a Country or an EventArgsObject wrapping one, and any other
        /// value stores null.
        /// </summary>
        public AFCountry(AllowanceSegment segment)
            : base(segment, "AFCountry", Labels.GetLoggedUserLabel(Labels.LabelEnum.CHOOSE_COUNTRY), FieldTypeEnum.String, FieldPermissionEnum.Mandatory,
                () => segment.Country, value => segment.Country = value as Country ?? (value as Helpers.EventArgsObject<Country>)?.Object)
        {
        }

        public override string VValue => (Value as Country)?.Name;
    }
}
