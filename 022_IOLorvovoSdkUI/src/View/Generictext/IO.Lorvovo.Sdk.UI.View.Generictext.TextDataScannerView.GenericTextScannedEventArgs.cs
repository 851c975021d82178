/*
 * Carries the FrameHandlerResult of a genericTextScanned callback to event handlers; it is set
 * once in the constructor and read-only afterwards.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	public  class GenericTextScannedEventArgs : EventArgs {
		IO.Lorvovo.Sdk.Camera.FrameHandlerResult result;

		public GenericTextScannedEventArgs(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			this.result = result;
		}

		public IO.Lorvovo.Sdk.Camera.FrameHandlerResult Result {
			get { return result; }
		}
	}
}
