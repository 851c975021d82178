/*
 * Carries one flag saying whether the full polygon is selected, as event data; it is set once in
 * the constructor and can only be read.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
    public class SelectedPolygonStateChangedEventArgs : EventArgs
    {
        private bool isFullPolygonSelected;

        public SelectedPolygonStateChangedEventArgs(bool isFullPolygonSelected)
        {
            this.isFullPolygonSelected = isFullPolygonSelected;
        }

        public bool IsFullPolygonSelected { get => isFullPolygonSelected; }
    }
}
