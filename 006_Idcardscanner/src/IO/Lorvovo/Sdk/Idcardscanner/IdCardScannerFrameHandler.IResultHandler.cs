using System;

namespace IO.Lorvovo.Sdk.Idcardscanner {
	// Piece of IdCardScannerFrameHandler: the nested ResultHandler interface, which its invoker
	// (IResultHandlerInvoker) and IdCardScannerResultHandler implement but no file declared.
	public sealed partial class IdCardScannerFrameHandler {

		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler/IResultHandlerInvoker")]
		public interface IResultHandler : global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
		}
	}
}
