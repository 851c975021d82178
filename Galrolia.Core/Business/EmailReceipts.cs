using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The e-mailed receipts inbox: receipts the user mailed to the company's receipt address
    /// (Preferences.EmailSpendCatcher), waiting to become expenses. Newest first.
    /// </summary>
    public partial class EmailReceipts : SGCollection<Receipt>
    {
        /// <summary>The inbox as the server last listed it.</summary>
        InboxState fetchedState;

        protected override async Task<IEnumerable<Receipt>> OnFetchAsync()
        {
            List<Receipt> fetched = await ApiClient.Instance.GetAsync<List<Receipt>>("email-receipts").ConfigureAwait(false) ?? new List<Receipt>();
            foreach (Receipt receipt in fetched)
            {
                receipt.IsEmailedReceipt = true;
            }
            fetchedState = new InboxState { Count = fetched.Count, LatestId = fetched.Count == 0 ? 0 : fetched.Max(r => r.AttachmentId) };
            return fetched;
        }

        /// <summary>True when the server's inbox has receipts newer than the list (or the list is not loaded).</summary>
        internal bool IsBehind(InboxState server)
        {
            if (server == null) return false;
            if (!Loaded || fetchedState == null) return server.Count > 0;
            return server.LatestId > fetchedState.LatestId;
        }

        public List<Receipt> GetCheckedItems() => this.Where(r => r.IsChecked).ToList();

        public int GetCheckedItemCount() => this.Count(r => r.IsChecked);

        public void ClearCheckedItems()
        {
            foreach (Receipt receipt in this)
            {
                receipt.IsChecked = false;
            }
        }

        /// <summary>Deletes one receipt from the inbox.</summary>
        public async Task DeleteEmailReceipt(Receipt receipt)
        {
            if (receipt == null) return;
            await ApiClient.Instance.DeleteAsync("email-receipts/" + receipt.AttachmentId).ConfigureAwait(false);
            RemoveById(receipt.AttachmentId);
        }

        /// <summary>Deletes several receipts from the inbox at once.</summary>
        public async Task DeleteEmailReceipts(IEnumerable<Receipt> receipts)
        {
            List<int> ids = (receipts ?? Enumerable.Empty<Receipt>()).Select(r => r.AttachmentId).ToList();
            if (ids.Count == 0) return;
            await ApiClient.Instance.PostAsync("email-receipts/delete", new { AttachmentIds = ids }).ConfigureAwait(false);
            foreach (int id in ids)
            {
                RemoveById(id);
            }
        }

        /// <summary>Takes a receipt out of the list (it was deleted, or attached to an expense).</summary>
        internal void RemoveById(int attachmentId)
        {
            Receipt receipt = this.FirstOrDefault(r => r.AttachmentId == attachmentId);
            if (receipt != null)
            {
                Remove(receipt);
            }
        }

        /// <summary>How many receipts the inbox holds, and the newest one's id.</summary>
        public class InboxState
        {
            public int Count { get; set; }
            public int LatestId { get; set; }
        }
    }
}
