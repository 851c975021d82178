// Stand-in for the missing SDK interface io.lorvovo.nfcscanner.passport.PassportNfcLoadCallback (no part holds
// it; it names PassportNfcData of this part, so it lives here): the callback of a passport NFC read, as its
// invoker in this part calls it.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	[Register ("io/lorvovo/nfcscanner/passport/PassportNfcLoadCallback", "", "IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallbackInvoker")]
	public partial interface IPassportNfcLoadCallback : IJavaObject, Java.Interop.IJavaPeerable
	{
		[Register ("onError", "(Lio/lorvovo/nfcscanner/passport/PassportNfcLoadErrorType;)V", "GetOnError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_Handler:IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallbackInvoker")]
		void OnError (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcLoadErrorType nfcLoadErrorType);

		[Register ("onSuccess", "(Lio/lorvovo/nfcscanner/passport/PassportNfcData;)V", "GetOnSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_Handler:IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallbackInvoker")]
		void OnSuccess (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData data);
	}
}
