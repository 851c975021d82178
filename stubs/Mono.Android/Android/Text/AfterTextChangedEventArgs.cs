// Stand-in for Android.Text.AfterTextChangedEventArgs (Android platform).
using System;

namespace Android.Text
{
	public partial class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable) { Editable = editable; }
		public IEditable Editable { get; }
	}
}
