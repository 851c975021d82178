// Stand-in for Android.Content.DialogClickEventArgs (Android platform): which dialog button was tapped.
using System;

namespace Android.Content
{
	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}
