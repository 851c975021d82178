using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A travel request waiting for the user's approval: the approver accepts or rejects it
    /// (<see cref="AcceptedStatus"/>) with a comment, required for a rejection when
    /// Preferences.REPApprovalRejectionComment is mandatory.
    /// </summary>
    public partial class TravelApproval
    {
        public Travel Travel { get; set; } = new Travel();

        /// <summary>Who asks to travel.</summary>
        public string EmployeeName { get; set; }

        [JsonIgnore]
        public string Comment { get; set; }

        /// <summary>The decision to send: true approves, false rejects.</summary>
        [JsonIgnore]
        public bool AcceptedStatus { get; set; }

        /// <summary>Sends the decision; the request then leaves the approver's list.</summary>
        public async Task SubmitAsync()
        {
            if (!AcceptedStatus && Preferences.Instance.REPApprovalRejectionComment == PermissionEnum.MANDATORY && string.IsNullOrWhiteSpace(Comment))
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Comment), Labels.GetLoggedUserLabel(Labels.LabelEnum.PLEASE_FILL_THIS_INFO_MSG));
            }
            await ApiClient.Instance.PostAsync("travels/" + Travel.Id + "/approval", new { Accepted = AcceptedStatus, Comment }).ConfigureAwait(false);
            LoggedUser.Instance.TravelApprovals.Remove(this);
            LoggedUser.Instance.NotifyPropertyChanged(nameof(LoggedUser.ApprovalsCount));
        }

        public override string ToString() => Travel?.Name;
    }
}
