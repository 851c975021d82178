using System;

namespace Galrolia.Core.Helpers
{
    public enum ToastDuration
    {
        Short,
        Long,
    }

    public enum ToastShape
    {
        Rounded,
        Rectangle,
        Circular,
    }

    public enum ToastPosition
    {
        Bottom,
        Top,
    }

    /// <summary>Kinds of snack bar message; the spellings the screens use for one kind share its value.</summary>
    public enum SnackToastType
    {
        Info,
        INFO = Info,
        Success,
        SUCCESS = Success,
        Error,
        Danger = Error,
        Alert,
        CONFIRMATION,
    }

    /// <summary>
    /// Short messages to the user. The platform draws them (the app's GalroliaToast); this base
    /// gives the colours, the defaults and the snack bar entry point.
    /// </summary>
    public abstract class BaseToast
    {
        public const string ERROR = "#D0021B";
        public const string WHITE = "#FFFFFF";
        public const string BLACK = "#4A4A4A";
        public const string SUCCESS = "#417505";

        public virtual ToastDuration Duration => ToastDuration.Short;

        public virtual ToastShape Shape => ToastShape.Rounded;

        public virtual ToastPosition Position => ToastPosition.Bottom;

        /// <summary>Font of the toasts; null for the platform's.</summary>
        public virtual string FontName => null;

        public abstract void ShowCustomToast(string message, string bgColor, string txtColor, ToastDuration toastDuration = ToastDuration.Short, ToastShape toastCorners = ToastShape.Rounded, ToastPosition position = ToastPosition.Bottom, string fontName = null);

        public abstract void ErrorToast(string message);

        public abstract void DefaultToast(string message);

        public abstract void SucessToast(string message);

        public abstract void SnackToast(SnackToastType type, string message, string iconText, string actionText, Action action);

        /// <summary>Shows a snack bar message, with an optional icon and action button.</summary>
        public void ShowSnack(SnackToastType type, string message, string iconText = null, string actionText = null, Action action = null)
        {
            SnackToast(type, message, iconText, actionText, action);
        }
    }
}
