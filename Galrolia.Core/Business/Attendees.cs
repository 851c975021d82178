using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A list of attendees: those of an expense item (its owner), the user's recently used ones,
    /// or the register entries related to a person entered on a form.
    /// </summary>
    public partial class Attendees : SGCollection<Attendee>
    {
        public Attendees()
        {
        }

        public Attendees(Model owner) : base(owner)
        {
        }

        /// <summary>The attendees the user added to expenses lately, most recent first.</summary>
        public async Task FetchRecentlyUsedAttendeesAsync()
        {
            List<Attendee> fetched = await ApiClient.Instance.GetAsync<List<Attendee>>("attendees/recent").ConfigureAwait(false);
            ReplaceAll(fetched ?? new List<Attendee>());
            Loaded = true;
        }

        /// <summary>The register entries (HCP, students) that match a person entered on a form (name and zip code).</summary>
        public async Task FetchRelatedAttendeesAsync(Attendee attendee)
        {
            List<Attendee> fetched = await ApiClient.Instance.PostAsync<List<Attendee>>("attendees/related", attendee).ConfigureAwait(false);
            ReplaceAll(fetched ?? new List<Attendee>());
            Loaded = true;
        }

        /// <summary>
        /// Adds an attendee to the expense item: stored on the server when the item is stored (it
        /// refuses the same person twice unless <paramref name="force"/>), kept with the new item
        /// otherwise. The same person twice is not added.
        /// </summary>
        public async Task AddAsync(Attendee attendee, ExpenseItem item, bool force)
        {
            if (!force && this.Any(a => a.IsSamePerson(attendee)))
            {
                return;
            }
            Attendee stored = attendee;
            if (item != null && item.Id.HasValue)
            {
                stored = await ApiClient.Instance.PostAsync<Attendee>("expense-items/" + item.Id.Value + "/attendees", new AddRequest { Attendee = attendee, Force = force }).ConfigureAwait(false) ?? attendee;
            }
            AddItem(stored, item == null || !item.Id.HasValue);
            item?.NotifyPropertyChanged(nameof(ExpenseItem.Attendees));
        }

        /// <summary>Takes an attendee off the expense item (on the server when the item is stored).</summary>
        public async Task RemoveAsync(Attendee attendee, ExpenseItem item)
        {
            if (item != null && item.Id.HasValue && attendee.Id != 0)
            {
                await ApiClient.Instance.DeleteAsync("expense-items/" + item.Id.Value + "/attendees/" + attendee.Id).ConfigureAwait(false);
            }
            Remove(attendee);
        }

        /// <summary>Marks the results that are on this list already (<see cref="Attendee.IsExisting"/>).</summary>
        public void MarkIfExistingInResult(List<Attendee> results)
        {
            if (results == null) return;
            foreach (Attendee result in results)
            {
                result.IsExisting = this.Any(a => a.IsSamePerson(result));
            }
        }

        /// <summary>The attendees of a stored expense item.</summary>
        protected override async Task<IEnumerable<Attendee>> OnFetchAsync()
        {
            var item = Owner as ExpenseItem;
            if (item == null || !item.Id.HasValue) return null;
            return await ApiClient.Instance.GetAsync<List<Attendee>>("expense-items/" + item.Id.Value + "/attendees").ConfigureAwait(false);
        }

        public new Attendees SearchWith(string text) => Search<Attendees>(text);

        protected override bool Matches(Attendee item, string lowerText)
        {
            return Contains(item.VName, lowerText) || Contains(item.CompanyName, lowerText);
        }

        class AddRequest
        {
            public Attendee Attendee { get; set; }
            public bool Force { get; set; }
        }
    }

    /// <summary>The attendees of an expense item.</summary>
    public partial class ExpenseItem
    {
        Attendees attendees;

        /// <summary>The item's attendees (sent along when the item is stored later).</summary>
        public Attendees Attendees
        {
            get { return attendees ?? (attendees = new Attendees(this)); }
            set
            {
                attendees = new Attendees(this);
                foreach (Attendee attendee in value ?? new Attendees())
                {
                    attendees.Add(attendee);
                }
            }
        }
    }

    /// <summary>
    /// The attendees row of an expense item: its value is their number; it is not set directly
    /// but opens the attendee screens while the item may be edited.
    /// </summary>
    public partial class ExpenseItemAttendees : Field
    {
        public ExpenseItemAttendees(ExpenseItem item)
            : base(item, "Attendees", Labels.GetLoggedUserLabel(Labels.LabelEnum.Attendee), FieldTypeEnum.Attendees,
                item.IsAttendeeMandatory ? FieldPermissionEnum.Mandatory : FieldPermissionEnum.Optional, () => item.Attendees.Count, null)
        {
        }

        public override bool IsEditable => Permission != FieldPermissionEnum.ReadOnly && (Model == null || Model.IsEditable);
    }
}
