using System;
using System.Threading.Tasks;
using Galrolia.Core.Services;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// Receipt files: downloads (to memory or to a folder through FileServiceBase), the state of
    /// the receipt being captured, and the check for new e-mailed receipts.
    /// </summary>
    public partial class ReceiptService
    {
        /// <summary>The kind of a receipt file.</summary>
        public enum AttachmentEnum
        {
            NONE,
            IMAGE,
            Pdf,
        }

        static readonly Lazy<ReceiptService> instance = new Lazy<ReceiptService>(() => new ReceiptService());

        public static ReceiptService Instance => instance.Value;

        ReceiptService()
        {
        }

        /// <summary>The kind of the receipt being captured or imported.</summary>
        public AttachmentEnum ReceiptAttachmentType { get; set; } = AttachmentEnum.IMAGE;

        /// <summary>The captured image is small and kept unscaled (see ReceiptHelper.ShouldShowPixelWarning).</summary>
        public bool ShouldDisableScaling { get; set; }

        /// <summary>New e-mailed receipts are waiting on the server (set by <see cref="ShouldFetchEmailReceipts"/>).</summary>
        public bool IsEmailReceiptsRefreshRequired { get; internal set; }

        /// <summary>The bytes of a file (a receipt, a document) from a server path or URL.</summary>
        public Task<byte[]> DownloadFileBytesAsync(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("No file to download.", nameof(url));
            }
            return ApiClient.Instance.GetBytesAsync(url);
        }

        /// <summary>Downloads a file and saves it under <paramref name="fileName"/> in a folder; returns its path.</summary>
        public async Task<string> DownloadAndSaveFileAsync(string url, string fileName, FileServiceBase.FileDirectory directory)
        {
            byte[] data = await DownloadFileBytesAsync(url).ConfigureAwait(false);
            return await FileServiceBase.Instance.SaveFileAsync(data, fileName, directory).ConfigureAwait(false);
        }

        /// <summary>
        /// Asks the server whether the inbox holds receipts the user's list lacks; remembers the
        /// answer in <see cref="IsEmailReceiptsRefreshRequired"/> and returns it.
        /// </summary>
        public async Task<bool> ShouldFetchEmailReceipts()
        {
            EmailReceipts.InboxState state = await ApiClient.Instance.GetAsync<EmailReceipts.InboxState>("email-receipts/state").ConfigureAwait(false);
            bool required = LoggedUser.Instance.EmailReceipts.IsBehind(state);
            IsEmailReceiptsRefreshRequired = required;
            return required;
        }
    }
}
