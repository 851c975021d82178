using System;

namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>The entry tapped in the main screen's round "add" menu.</summary>
    public class CircularMenuEventArgs : EventArgs
    {
        public CircularMenuType MenuType { get; private set; }

        public CircularMenuEventArgs(CircularMenuType menuType)
        {
            MenuType = menuType;
        }
    }
}
