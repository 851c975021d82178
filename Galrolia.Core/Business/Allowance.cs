using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// An allowance (per diem) for a business trip: from a start to an end date, split by the
    /// server into segments per country and day, each with its meal and lodging flags and its
    /// amount; the allowance's item carries the total.
    /// </summary>
    public partial class Allowance : Expense
    {
        readonly SGCollection<AllowanceSegment> allowanceSegments;
        DateTime? dateFrom;
        DateTime? dateTo;
        int countryId;
        string location;

        public Allowance()
        {
            allowanceSegments = new SGCollection<AllowanceSegment>(this);
        }

        /// <summary>A new allowance of the user, in the user's country and currency.</summary>
        public static new Allowance NewInstance()
        {
            var allowance = new Allowance();
            allowance.ExpenseItems.Add(ExpenseItem.NewInstance());
            allowance.CountryId = LoggedUser.Instance.Country?.Id ?? 0;
            allowance.AcceptChanges();
            return allowance;
        }

        /// <summary>Allowances can be entered: the company allows it and the user does not only approve.</summary>
        public static bool CanCreateAllowance => Preferences.Instance.CanCreateAllowance && !Preferences.Instance.ApprovalOnly;

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { SetProperty(ref dateFrom, value); }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { SetProperty(ref dateTo, value); }
        }

        public int CountryId
        {
            get { return countryId; }
            set { SetProperty(ref countryId, value); }
        }

        /// <summary>The country the trip starts in.</summary>
        [JsonIgnore]
        public new Country Country
        {
            get { return LoggedUser.Instance.Countries.FirstOrDefault(c => c.Id == CountryId); }
            set
            {
                CountryId = value?.Id ?? 0;
                NotifyPropertyChanged(nameof(Country));
            }
        }

        /// <summary>Where in the country (city, site); optional.</summary>
        public string Location
        {
            get { return location; }
            set { SetProperty(ref location, value); }
        }

        /// <summary>The allowance is shown to an approver (no segment can be added).</summary>
        [JsonIgnore]
        public bool IsFromApproval { get; set; }

        /// <summary>The segments, in time order.</summary>
        [JsonProperty("Segments")]
        public SGCollection<AllowanceSegment> AllowanceSegments => allowanceSegments;

        #region Segments by country

        /// <summary>A country the allowance has segments in, as the list groups them.</summary>
        public class CustomCountry
        {
            public CustomCountry(Country country)
            {
                Country = country;
            }

            public Country Country { get; }
        }

        /// <summary>The countries of the segments, in the order of the trip, each once.</summary>
        public List<CustomCountry> GetDistinctCountries()
        {
            return AllowanceSegments.Select(s => s.CountryId).Distinct()
                .Select(id => new CustomCountry(LoggedUser.Instance.Countries.FirstOrDefault(c => c.Id == id)))
                .Where(c => c.Country != null)
                .ToList();
        }

        /// <summary>The segments in a country, in time order.</summary>
        public List<AllowanceSegment> GetAllowanceSegmentsByCountry(CustomCountry country)
        {
            return AllowanceSegments.Where(s => s.CountryId == country.Country?.Id).OrderBy(s => s.DateFrom).ToList();
        }

        /// <summary>True when the list shows the country's segments (it is open).</summary>
        public bool CheckIsAllowanceSplitted(List<object> shown, List<AllowanceSegment> countrySegments)
        {
            return countrySegments != null && countrySegments.Count > 0 && shown.Contains(countrySegments[0]);
        }

        /// <summary>
        /// Opens or closes a country in the list: its segments are put after the country's row
        /// (<paramref name="position"/>), or taken out when they are there. Returns the new list;
        /// <paramref name="wasOpen"/> says whether the country is open now.
        /// </summary>
        public List<object> Split(List<object> shown, List<AllowanceSegment> countrySegments, int position, out bool wasOpen)
        {
            var result = new List<object>(shown);
            if (CheckIsAllowanceSplitted(shown, countrySegments))
            {
                result.RemoveAll(o => o is AllowanceSegment segment && countrySegments.Contains(segment));
                wasOpen = false;
            }
            else
            {
                result.InsertRange(Math.Min(position + 1, result.Count), countrySegments.Cast<object>());
                wasOpen = true;
            }
            return result;
        }

        /// <summary>True for the segment that ends the trip (it cannot be deleted).</summary>
        public bool IsLastSegment(AllowanceSegment segment)
        {
            return AllowanceSegments.Count > 0 && ReferenceEquals(AllowanceSegments.Last(), segment);
        }

        #endregion

        #region Rules

        /// <summary>True when the span from <paramref name="dateFrom"/> to <paramref name="dateTo"/> reaches the company's days limit.</summary>
        public bool ShouldShowDaysLimitWarning(DateTime? dateTo, DateTime? dateFrom)
        {
            int limit = Preferences.Instance.ALLDaysLimit;
            if (limit <= 0 || !dateTo.HasValue || !dateFrom.HasValue)
            {
                return false;
            }
            return (dateTo.Value.Date - dateFrom.Value.Date).TotalDays + 1 > limit;
        }

        /// <summary>Throws a <see cref="ValidationException"/> for the first field of the segment that is not acceptable.</summary>
        public void TryValidateAllowanceSegmentFields(AllowanceSegment segment)
        {
            foreach (Field field in segment.GetAllowanceMainFields().Concat(segment.GetAllowanceSegmentFields()))
            {
                field.TryValidate();
            }
            if (segment.IsNew && DateFrom.HasValue && segment.DateFrom < DateFrom)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.tody_header_begin_label_text), "A segment cannot start before the allowance.");
            }
        }

        #endregion

        #region Forms

        /// <summary>Country and location of a new allowance.</summary>
        [JsonIgnore]
        public Collection<Field> NewAllowanceSegmentFields => new Collection<Field>
        {
            new Field(this, "Country", Labels.GetLoggedUserLabel(Labels.LabelEnum.CHOOSE_COUNTRY), FieldTypeEnum.String, FieldPermissionEnum.Mandatory,
                () => Country, value => Country = value as Country ?? (value as Helpers.EventArgsObject<Country>)?.Object),
            new Field(this, "Location", Labels.Instance.GetLabel("Location"), FieldTypeEnum.FieldText, FieldPermissionEnum.Optional,
                () => Location, value => Location = value as string),
        };

        /// <summary>The item's own fields (the category's fields and the comment).</summary>
        [JsonIgnore]
        public Collection<Field> NewAllowanceDetailsFields
        {
            get
            {
                ExpenseItem item = ExpenseItems.FirstOrDefault();
                var fields = new Collection<Field>();
                if (item == null) return fields;
                foreach (Field productField in item.ProductFields)
                {
                    fields.Add(productField);
                }
                fields.Add(item.CommentField);
                return fields;
            }
        }

        #endregion

        #region Server

        /// <summary>
        /// Stores the new allowance: the server splits the span into segments per day, computes
        /// each segment's per diem in the country, and the total; they replace the local values.
        /// The screens put the allowance in the business expenses themselves (<paramref name="addToList"/> is not used).
        /// </summary>
        public override async Task CreateAsync(bool addToList = true)
        {
            if (!DateFrom.HasValue || !DateTo.HasValue || DateTo <= DateFrom)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Allowance), "The allowance needs a start and a later end.");
            }
            if (Country == null)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.CHOOSE_COUNTRY), "The allowance needs a country.");
            }
            List<Receipt> added = NewReceipts();
            Allowance stored = await ApiClient.Instance.PostAsync<Allowance>("allowances", AllowanceData.From(this, AllowanceSegments)).ConfigureAwait(false);
            CopyFromStored(stored);
            await UploadNewReceiptsAsync(added).ConfigureAwait(false);
        }

        /// <summary>Stores the changes of a stored allowance (its segments and item); the server recalculates it.</summary>
        public override Task SaveAsync() => RecalculateAsync();

        /// <summary>Reloads the allowance and its segments from the server (a stored one, when <paramref name="reload"/> is true).</summary>
        public async Task FetchAsync(bool reload)
        {
            if (reload && !IsNew)
            {
                Allowance stored = await ApiClient.Instance.GetAsync<Allowance>("allowances/" + Id).ConfigureAwait(false);
                CopyFromStored(stored);
            }
            Loaded = true;
        }

        /// <summary>Stores the new segment (the last one): the server fits it into the trip, splits it per day and recalculates.</summary>
        public async Task AddNewSegmentAsync()
        {
            AllowanceSegment segment = AllowanceSegments.LastOrDefault(s => s.IsNew);
            if (segment == null) return;
            TryValidateAllowanceSegmentFields(segment);
            if (IsNew)
            {
                await CreateAsync(false).ConfigureAwait(false);
                return;
            }
            Allowance stored = await ApiClient.Instance.PostAsync<Allowance>("allowances/" + Id + "/segments", AllowanceData.SegmentData.From(segment)).ConfigureAwait(false);
            CopyFromStored(stored);
        }

        /// <summary>Sends the segments as they are now (changed flags and dates, minus those marked for deletion); the server recalculates the amounts.</summary>
        public async Task RecalculateAsync()
        {
            List<AllowanceSegment> kept = AllowanceSegments.Where(s => !s.IsAllowDelete).ToList();
            Allowance stored = await ApiClient.Instance.PutAsync<Allowance>("allowances/" + Id, AllowanceData.From(this, kept)).ConfigureAwait(false);
            CopyFromStored(stored);
        }

        void CopyFromStored(Allowance stored)
        {
            if (stored == null) return;
            Id = stored.Id;
            IsNew = false;
            IsEditable = stored.IsEditable;
            ReportId = stored.ReportId;
            NumberReceipts = stored.NumberReceipts;
            dateFrom = stored.DateFrom;
            dateTo = stored.DateTo;
            countryId = stored.CountryId;
            location = stored.Location;
            var segments = new List<AllowanceSegment>();
            foreach (AllowanceSegment storedSegment in stored.AllowanceSegments)
            {
                var segment = new AllowanceSegment();
                segment.CopyFrom(storedSegment);
                segments.Add(segment);
            }
            AllowanceSegments.ReplaceAll(segments);
            for (int i = 0; i < stored.ExpenseItems.Count; i++)
            {
                if (i < ExpenseItems.Count)
                {
                    ExpenseItems[i].CopyFrom(stored.ExpenseItems[i]);
                }
                else
                {
                    ExpenseItems.Add(stored.ExpenseItems[i]);
                }
            }
            AcceptChanges();
            NotifyPropertyChanged(nameof(IsChanged));
            NotifyPropertyChanged(nameof(AllowanceSegments));
        }

        #endregion

        /// <summary>What is sent to store or recalculate an allowance.</summary>
        class AllowanceData
        {
            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
            public int CountryId { get; set; }
            public string Location { get; set; }
            public List<SegmentData> Segments { get; set; }
            public ExpenseItem.ItemData Item { get; set; }

            public static AllowanceData From(Allowance allowance, IEnumerable<AllowanceSegment> segments)
            {
                ExpenseItem item = allowance.ExpenseItems.FirstOrDefault();
                return new AllowanceData
                {
                    DateFrom = allowance.DateFrom,
                    DateTo = allowance.DateTo,
                    CountryId = allowance.CountryId,
                    Location = allowance.Location,
                    Segments = segments.Select(SegmentData.From).ToList(),
                    Item = item == null ? null : ExpenseItem.ItemData.From(item),
                };
            }

            public class SegmentData
            {
                public int Id { get; set; }
                public DateTime? DateFrom { get; set; }
                public DateTime? DateTo { get; set; }
                public int CountryId { get; set; }
                public string Location { get; set; }
                public bool Breakfast { get; set; }
                public bool Lunch { get; set; }
                public bool Dinner { get; set; }
                public bool Lodging { get; set; }
                public bool WorkNight { get; set; }
                public bool Info { get; set; }
                public bool Indicator7 { get; set; }
                public bool Indicator8 { get; set; }
                public bool Indicator9 { get; set; }
                public bool Indicator10 { get; set; }

                public static SegmentData From(AllowanceSegment s)
                {
                    return new SegmentData
                    {
                        Id = s.Id, DateFrom = s.DateFrom, DateTo = s.DateTo, CountryId = s.CountryId, Location = s.Location,
                        Breakfast = s.Breakfast, Lunch = s.Lunch, Dinner = s.Dinner, Lodging = s.Lodging, WorkNight = s.WorkNight, Info = s.Info,
                        Indicator7 = s.Indicator7, Indicator8 = s.Indicator8, Indicator9 = s.Indicator9, Indicator10 = s.Indicator10,
                    };
                }
            }
        }
    }
}
