// Stand-in for the bug-reporting library's com.dravavex.library.model.session.Session (012_Library lacks it):
// the session model peer that SessionMapper converts; a plain shell.
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Model.Session
{
	[Register ("com/dravavex/library/model/session/Session", DoNotGenerateAcw = true)]
	public partial class Session : Java.Lang.Object
	{
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
