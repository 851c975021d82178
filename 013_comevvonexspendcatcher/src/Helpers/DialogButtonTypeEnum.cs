using Android.Content;

namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>
    /// The app's other name for the dialog buttons; they are the Android button values, so they
    /// compare with DialogArgsObject.ButtonType.
    /// </summary>
    public static class DialogButtonTypeEnum
    {
        public const DialogButtonType Positive = DialogButtonType.Positive;
        public const DialogButtonType Negative = DialogButtonType.Negative;
        public const DialogButtonType Neutral = DialogButtonType.Neutral;
    }
}
