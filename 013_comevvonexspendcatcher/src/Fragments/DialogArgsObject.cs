using System;
using Android.Content;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// What a dialog reports when one of its buttons is tapped: the dialog (or the value's
    /// source), the button, and the value entered or picked.
    /// </summary>
    public class DialogArgsObject<T> : EventArgs
    {
        /// <summary>
        /// The app's other names for the buttons; they are the Android button values, so they
        /// compare with ButtonType.
        /// </summary>
        public static class ButtonTypeEnum
        {
            public const DialogButtonType PositiveButton = DialogButtonType.Positive;
            public const DialogButtonType NegativeButton = DialogButtonType.Negative;
            public const DialogButtonType NeutralButton = DialogButtonType.Neutral;
        }

        public object Sender { get; private set; }

        public DialogButtonType ButtonType { get; private set; }

        public T Object { get; private set; }

        public DialogArgsObject(object sender, DialogButtonType buttonType)
            : this(sender, buttonType, default(T))
        {
        }

        public DialogArgsObject(object sender, DialogButtonType buttonType, T obj)
        {
            Sender = sender;
            ButtonType = buttonType;
            Object = obj;
        }
    }
}
