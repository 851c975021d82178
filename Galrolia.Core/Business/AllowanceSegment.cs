using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// One part of an allowance: a time span in one country, the meals and lodging provided
    /// (which reduce or add to the per diem), and the amount the server computes for it.
    /// </summary>
    public partial class AllowanceSegment : Segment
    {
        DateTime? dateFrom;
        DateTime? dateTo;
        int countryId;
        string location;
        bool breakfast, lunch, dinner, lodging, workNight, info, indicator7, indicator8, indicator9, indicator10;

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

        /// <summary>The country of the span (raises "AFCountry", the form's country field).</summary>
        [JsonIgnore]
        public Country Country
        {
            get { return LoggedUser.Instance.Countries.FirstOrDefault(c => c.Id == CountryId); }
            set
            {
                CountryId = value?.Id ?? 0;
                NotifyPropertyChanged("AFCountry");
            }
        }

        public string Location
        {
            get { return location; }
            set { SetProperty(ref location, value); }
        }

        /// <summary>The per diem of the span, in the allowance's currency (computed by the server).</summary>
        public double Amount { get; set; }

        public int CurrencyId { get; set; }

        [JsonIgnore]
        public Currency Currency => LoggedUser.Instance.Currencies.FirstOrDefault(c => c.Id == CurrencyId) ?? LoggedUser.Instance.Currency;

        #region Meals, lodging and other flags

        public bool Breakfast { get { return breakfast; } set { SetProperty(ref breakfast, value); } }
        public bool Lunch { get { return lunch; } set { SetProperty(ref lunch, value); } }
        public bool Dinner { get { return dinner; } set { SetProperty(ref dinner, value); } }
        public bool Lodging { get { return lodging; } set { SetProperty(ref lodging, value); } }
        public bool WorkNight { get { return workNight; } set { SetProperty(ref workNight, value); } }
        public bool Info { get { return info; } set { SetProperty(ref info, value); } }
        public bool Indicator7 { get { return indicator7; } set { SetProperty(ref indicator7, value); } }
        public bool Indicator8 { get { return indicator8; } set { SetProperty(ref indicator8, value); } }
        public bool Indicator9 { get { return indicator9; } set { SetProperty(ref indicator9, value); } }
        public bool Indicator10 { get { return indicator10; } set { SetProperty(ref indicator10, value); } }

        static bool Shows(string flag) => Preferences.Instance.ALLIndicators?.Contains(flag) ?? false;

        public bool CanShowBreakfast => Shows(nameof(Breakfast));
        public bool CanShowLunch => Shows(nameof(Lunch));
        public bool CanShowDinner => Shows(nameof(Dinner));
        public bool CanShowLodging => Shows(nameof(Lodging));
        public bool CanShowWorkNight => Shows(nameof(WorkNight));
        public bool CanShowInfo => Shows(nameof(Info));
        public bool CanShowIndicator7 => Shows(nameof(Indicator7));
        public bool CanShowIndicator8 => Shows(nameof(Indicator8));
        public bool CanShowIndicator9 => Shows(nameof(Indicator9));
        public bool CanShowIndicator10 => Shows(nameof(Indicator10));

        #endregion

        /// <summary>The segment is the last one shown in its list (it shows its end time).</summary>
        [JsonIgnore]
        public bool IsLast { get; set; }

        /// <summary>The segment is to be dropped at the allowance's next recalculation.</summary>
        [JsonIgnore]
        public bool IsAllowDelete { get; set; }

        [JsonIgnore]
        public Allowance Allowance => GetModelParent<AllowanceSegment, Allowance>();

        #region Fields

        /// <summary>
        /// The span: a header row (its start and amount, or "new segment" for a new one), then the
        /// start (a new segment only; a stored one starts where the one before ends) and the end.
        /// </summary>
        public Collection<Field> GetAllowanceMainFields()
        {
            var header = new Field(this, "AFHeader", Labels.GetLoggedUserLabel(Labels.LabelEnum.AddNewSegmentLabel), FieldTypeEnum.DateTimeWithAmount, FieldPermissionEnum.ReadOnly, () => DateFrom, null);
            var fields = new Collection<Field> { header };
            if (IsNew)
            {
                fields.Add(new AFDateFrom(this));
            }
            fields.Add(new AFDateTo(this));
            return fields;
        }

        /// <summary>Country and location of the span.</summary>
        public Collection<Field> GetAllowanceSegmentFields()
        {
            return new Collection<Field> { new AFCountry(this), AFLocation(this) };
        }

        /// <summary>The meal, lodging and other flags the company shows, each with the icon the segment rows draw for it.</summary>
        public Collection<Field> GetAllowanceDetailsFields()
        {
            var fields = new Collection<Field>();
            void Flag(bool shown, string name, Labels.LabelEnum label, string icon, Func<bool> get, Action<bool> set)
            {
                if (shown)
                {
                    var field = new Field(this, name, Labels.GetLoggedUserLabel(label), FieldTypeEnum.BooleanWithIcon, FieldPermissionEnum.Optional, () => get(), value => set((bool)value));
                    field.extraInfo["DefaultIcon"] = icon;
                    fields.Add(field);
                }
            }
            Flag(CanShowBreakfast, nameof(Breakfast), Labels.LabelEnum.BreakfastLabel, "\uF13C", () => Breakfast, v => Breakfast = v);
            Flag(CanShowLunch, nameof(Lunch), Labels.LabelEnum.LunchLabel, "\uF36C", () => Lunch, v => Lunch = v);
            Flag(CanShowDinner, nameof(Dinner), Labels.LabelEnum.DinnerLabel, "\uF26F", () => Dinner, v => Dinner = v);
            Flag(CanShowLodging, nameof(Lodging), Labels.LabelEnum.LodgingLabel, "material-\uF178", () => Lodging, v => Lodging = v);
            Flag(CanShowWorkNight, nameof(WorkNight), Labels.LabelEnum.WorkNightLabel, "material-\uF1B7", () => WorkNight, v => WorkNight = v);
            Flag(CanShowInfo, nameof(Info), Labels.LabelEnum.InfoLabel, "\uF1A0", () => Info, v => Info = v);
            Flag(CanShowIndicator7, nameof(Indicator7), Labels.LabelEnum.Indicator7, "\uF311", () => Indicator7, v => Indicator7 = v);
            Flag(CanShowIndicator8, nameof(Indicator8), Labels.LabelEnum.Indicator8, "\uF311", () => Indicator8, v => Indicator8 = v);
            Flag(CanShowIndicator9, nameof(Indicator9), Labels.LabelEnum.Indicator9, "\uF311", () => Indicator9, v => Indicator9 = v);
            Flag(CanShowIndicator10, nameof(Indicator10), Labels.LabelEnum.Indicator10, "\uF311", () => Indicator10, v => Indicator10 = v);
            return fields;
        }

        internal static Field AFLocation(AllowanceSegment segment)
        {
            return new Field(segment, "AFLocation", Labels.Instance.GetLabel("Location"), FieldTypeEnum.FieldText, FieldPermissionEnum.Optional,
                () => segment.Location, value => segment.Location = value as string);
        }

        #endregion

        /// <summary>
        /// Drops the local changes: takes the values of the segment at <paramref name="index"/> of
        /// the stored allowance again (a segment not stored yet is taken out of the allowance).
        /// </summary>
        public async Task FetchAsync(int index)
        {
            Allowance allowance = Allowance;
            if (allowance == null || allowance.IsNew) return;
            Allowance stored = await ApiClient.Instance.GetAsync<Allowance>("allowances/" + allowance.Id).ConfigureAwait(false);
            if (stored != null && index >= 0 && index < stored.AllowanceSegments.Count)
            {
                CopyFrom(stored.AllowanceSegments[index]);
            }
            else
            {
                allowance.AllowanceSegments.Remove(this);
            }
            allowance.NotifyPropertyChanged(nameof(IsChanged));
        }

        internal void CopyFrom(AllowanceSegment stored)
        {
            Id = stored.Id;
            IsNew = false;
            dateFrom = stored.DateFrom;
            dateTo = stored.DateTo;
            countryId = stored.CountryId;
            location = stored.Location;
            Amount = stored.Amount;
            CurrencyId = stored.CurrencyId;
            breakfast = stored.Breakfast;
            lunch = stored.Lunch;
            dinner = stored.Dinner;
            lodging = stored.Lodging;
            workNight = stored.WorkNight;
            info = stored.Info;
            indicator7 = stored.Indicator7;
            indicator8 = stored.Indicator8;
            indicator9 = stored.Indicator9;
            indicator10 = stored.Indicator10;
            AcceptChanges();
            NotifyPropertyChanged(nameof(Amount));
        }
    }
}
