/*
 * Carries a scanned frame result as event data. The result is set once in the constructor and only
 * read afterwards.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;

namespace IO.Lorvovo.Sdk.UI.View.Mrz
{
	public class MrzCodeScannedEventArgs : EventArgs {
		private FrameHandlerResult result;

		public MrzCodeScannedEventArgs (FrameHandlerResult result)
		{
			this.result = result;
		}

		public FrameHandlerResult Result
		{
			get { return result; }
		}
	}

}
