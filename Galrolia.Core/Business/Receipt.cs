using System;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A receipt file of an expense or report, or one in the e-mailed receipts inbox. Before it is
    /// uploaded it holds the file as <see cref="base64"/>; once stored, the server gives it an
    /// <see cref="AttachmentId"/> and an <see cref="AttachmentPath"/> to download it from.
    /// </summary>
    public partial class Receipt
    {
        public Receipt()
        {
        }

        /// <summary>A receipt not yet uploaded, with its file as base64.</summary>
        public Receipt(string base64)
        {
            this.base64 = base64;
        }

        /// <summary>The server's id of the file (0 until uploaded).</summary>
        public int AttachmentId { get; set; }

        /// <summary>Where the file is: a server URL once uploaded, a local URI before.</summary>
        public string AttachmentPath { get; set; }

        /// <summary>The file name it was uploaded or received under.</summary>
        public string AttachmentOriginalName { get; set; }

        /// <summary>MIME type, e.g. "image/jpeg" or "application/pdf"; "file" for a file that cannot be shown.</summary>
        public string AttachmentType { get; set; } = "image/jpeg";

        /// <summary>A small image of the receipt (server URL), when there is one.</summary>
        public string ThumbnailPath { get; set; }

        /// <summary>The file's content as base64, while it is not uploaded.</summary>
        public string base64 { get; set; }

        /// <summary>The receipt came in by e-mail (the inbox, or attached to an expense from it).</summary>
        public bool IsEmailedReceipt { get; set; }

        /// <summary>For an e-mailed receipt: who sent it and when it arrived.</summary>
        public string Sender { get; set; }

        public DateTime? ReceivedDate { get; set; }

        /// <summary>The image was taken with the camera (not imported).</summary>
        public bool IsCaptured { get; set; }

        /// <summary>The kind of file, as the upload names it.</summary>
        [JsonIgnore]
        public ReceiptService.AttachmentEnum AttachmentServiceType
        {
            get
            {
                if (attachmentServiceType.HasValue) return attachmentServiceType.Value;
                return AttachmentType != null && AttachmentType.Contains("pdf") ? ReceiptService.AttachmentEnum.Pdf : ReceiptService.AttachmentEnum.IMAGE;
            }
            set { attachmentServiceType = value; }
        }

        ReceiptService.AttachmentEnum? attachmentServiceType;

        /// <summary>A document (PDF), not an image.</summary>
        [JsonIgnore]
        public bool IsDocument => Helpers.ReceiptHelper.IsDocument(AttachmentServiceType);

        /// <summary>Ticked in a multiple selection.</summary>
        [JsonIgnore]
        public bool IsChecked { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString() => AttachmentOriginalName;
    }
}
