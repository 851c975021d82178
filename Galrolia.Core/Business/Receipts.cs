using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The receipts of an expense (or a report). A new owner keeps the receipts in memory until
    /// it is created (they go up with it); a stored owner uploads and deletes them at once.
    /// </summary>
    public partial class Receipts : SGCollection<Receipt>
    {
        public Receipts()
        {
        }

        public Receipts(Model owner) : base(owner)
        {
        }

        /// <summary>The owner's receipts on the server, e.g. "expenses/12/receipts".</summary>
        string ReceiptsPath => (Owner is Expense ? "expenses/" : "reports/") + Owner.Id + "/receipts";

        /// <summary>The user may add and remove receipts: the owner is editable.</summary>
        public bool CanManage => Owner == null || Owner.IsEditable;

        /// <summary>A receipt may be deleted: the receipts can be managed and there is one.</summary>
        public bool CanDeleteReceipt => CanManage && Count > 0;

        protected override async Task<IEnumerable<Receipt>> OnFetchAsync()
        {
            if (Owner == null || Owner.IsNew)
            {
                return this.ToList();
            }
            return await ApiClient.Instance.GetAsync<List<Receipt>>(ReceiptsPath).ConfigureAwait(false) ?? new List<Receipt>();
        }

        public override async Task FetchAsync()
        {
            await base.FetchAsync().ConfigureAwait(false);
            (Owner as Expense)?.OnReceiptsChanged(0);
        }

        /// <summary>
        /// Uploads a receipt to the stored owner: a file (<paramref name="base64"/>, of the kind
        /// ReceiptService.ReceiptAttachmentType says), or, with <paramref name="emailAttachmentId"/>,
        /// a receipt of the e-mailed receipts inbox, which then leaves the inbox. The stored receipt
        /// is added to the list; with <paramref name="notifyOwner"/> the owner is told its receipts changed.
        /// </summary>
        public async Task AddReceipt(string base64, bool notifyOwner, bool isCaptured, int emailAttachmentId = 0)
        {
            ReceiptService.AttachmentEnum type = ReceiptService.Instance.ReceiptAttachmentType;
            var upload = new ReceiptUpload
            {
                base64 = base64,
                IsCaptured = isCaptured,
                EmailAttachmentId = emailAttachmentId,
                AttachmentType = type == ReceiptService.AttachmentEnum.Pdf ? "application/pdf" : "image/jpeg",
                AttachmentOriginalName = type == ReceiptService.AttachmentEnum.Pdf ? "Document.pdf" : Helpers.ReceiptHelper.DefaultImageName,
            };
            Receipt stored = await ApiClient.Instance.PostAsync<Receipt>(ReceiptsPath, upload).ConfigureAwait(false);
            if (stored != null)
            {
                Add(stored);
            }
            if (emailAttachmentId != 0)
            {
                LoggedUser.Instance.EmailReceipts.RemoveById(emailAttachmentId);
            }
            if (notifyOwner && Owner is Expense expense)
            {
                expense.OnReceiptsChanged(1);
            }
        }

        /// <summary>Deletes a receipt (on the server when it is stored there) and takes it out of the list.</summary>
        public async Task DeleteReceipt(Receipt receipt)
        {
            if (receipt == null) return;
            if (receipt.AttachmentId != 0 && Owner != null && !Owner.IsNew)
            {
                await ApiClient.Instance.DeleteAsync(ReceiptsPath + "/" + receipt.AttachmentId).ConfigureAwait(false);
            }
            Remove(receipt);
            (Owner as Expense)?.OnReceiptsChanged(-1);
        }

        /// <summary>What is sent for a receipt: its file, or the inbox receipt to move.</summary>
        public class ReceiptUpload
        {
            public string base64 { get; set; }
            public string AttachmentType { get; set; }
            public string AttachmentOriginalName { get; set; }
            public bool IsCaptured { get; set; }
            public int EmailAttachmentId { get; set; }
        }
    }
}
