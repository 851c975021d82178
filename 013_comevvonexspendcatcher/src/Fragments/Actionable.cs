using System;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>One choice of an ActionPickerDialogFragment: its text and what it does.</summary>
    public class Actionable
    {
        public Actionable(string title, Action action)
        {
            Title = title;
            Action = action;
        }

        public string Title { get; private set; }

        public Action Action { get; private set; }
    }
}
