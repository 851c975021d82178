using System;
using System.Linq;
using Galrolia.Core.Business;

namespace Galrolia.Core.Helpers
{
    /// <summary>Receipt file kinds: which files are accepted, their MIME types and default names.</summary>
    public static class ReceiptHelper
    {
        /// <summary>Extension of a captured receipt image.</summary>
        public const string DefaultImageExtension = "jpg";

        /// <summary>Name of a captured receipt image.</summary>
        public static string DefaultImageName => "Receipt." + DefaultImageExtension;

        /// <summary>Images smaller than this many pixels are kept unscaled (and the user is warned).</summary>
        public const float MinimumPixels = 1000f * 1000f;

        /// <summary>The MIME types the document picker offers.</summary>
        public static readonly string[] Droid_SupportedDocFormats = { "application/pdf", "image/jpeg", "image/png" };

        /// <summary>Extensions of documents a browser shows through the online viewer (Shared.GoogleDocURL).</summary>
        static readonly string[] ViewerExtensions = { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".txt" };

        static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png" };

        /// <summary>Name of the n-th page of a receipt.</summary>
        public static string GetDefaultImageName(int number) => "Receipt_" + number + "." + DefaultImageExtension;

        /// <summary>True for a document (not an image).</summary>
        public static bool IsDocument(ReceiptService.AttachmentEnum type) => type == ReceiptService.AttachmentEnum.Pdf;

        /// <summary>True when an extension (".pdf", "docx") names a document shown in the online viewer.</summary>
        public static bool CheckIfFileByExtension(string extension)
        {
            string normalized = Normalize(extension);
            return normalized != null && ViewerExtensions.Contains(normalized);
        }

        /// <summary>The kind of receipt a file extension makes; NONE for a file that is not accepted.</summary>
        public static ReceiptService.AttachmentEnum ReceiptAttachmentType(string extension)
        {
            string normalized = Normalize(extension);
            if (normalized == ".pdf") return ReceiptService.AttachmentEnum.Pdf;
            if (normalized != null && ImageExtensions.Contains(normalized)) return ReceiptService.AttachmentEnum.IMAGE;
            return ReceiptService.AttachmentEnum.NONE;
        }

        /// <summary>The kind of file a type text names ("pdf", "image", ".png", ...).</summary>
        public static ReceiptService.AttachmentEnum GetFileExtensionType(string fileType)
        {
            if (string.IsNullOrEmpty(fileType)) return ReceiptService.AttachmentEnum.NONE;
            if (Enum.TryParse(fileType.Trim().TrimStart('.'), true, out ReceiptService.AttachmentEnum named)) return named;
            return ReceiptAttachmentType(fileType);
        }

        /// <summary>The MIME type to open a file of this kind with.</summary>
        public static string GetFileType(ReceiptService.AttachmentEnum type)
        {
            switch (type)
            {
                case ReceiptService.AttachmentEnum.Pdf:
                    return "application/pdf";
                case ReceiptService.AttachmentEnum.IMAGE:
                    return "image/*";
                default:
                    return "*/*";
            }
        }

        /// <summary>Turns scaling off for a small image (its pixels are kept as they are; the screens warn).</summary>
        public static void ShouldShowPixelWarning(float width, float height)
        {
            ReceiptService.Instance.ShouldDisableScaling = width * height < MinimumPixels;
        }

        static string Normalize(string extension)
        {
            if (string.IsNullOrWhiteSpace(extension)) return null;
            string trimmed = extension.Trim().ToLowerInvariant();
            int dot = trimmed.LastIndexOf('.');
            return dot >= 0 ? trimmed.Substring(dot) : "." + trimmed;
        }
    }
}
