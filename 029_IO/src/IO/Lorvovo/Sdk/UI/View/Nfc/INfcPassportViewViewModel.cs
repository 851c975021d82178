/*
 * Declares the .NET binding for the Java view-model interface nested in INfcPassportView. It has
 * three read-only StateFlow properties, BackPressed, which has no arguments and returns a Java
 * boolean (JNI "()Z"), and RetryClicked, which returns nothing ("()V"). Each member carries a
 * Register attribute with its Java method name and JNI signature, so .NET calls reach the Java
 * method. Each attribute also names a handler getter on the invoker type in the Lorvovo.NFC.UI
 * assembly.
 */
using System;


namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object implementing this
	/// interface when no managed implementation exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker")]
	public interface INfcPassportViewViewModel : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
#pragma warning disable CA1013
		/// <summary>
		/// The type is the non-generic IStateFlow, so the flow's element type is not carried into
		/// C#.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow NfcKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.ViewModel']/method[@name='getNfcKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNfcKey", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetNfcKeyHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker, Lorvovo.NFC.UI")]
			get;
		}

		/// <summary>
		/// This getter has the same shape as NfcKey: it takes no arguments and returns a raw
		/// kotlinx StateFlow.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow NfcState {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.ViewModel']/method[@name='getNfcState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNfcState", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetNfcStateHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker, Lorvovo.NFC.UI")]
			get;
		}

		/// <summary>
		/// This is the last StateFlow getter; the two methods below use the same handler-getter
		/// form on the invoker.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Step {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.ViewModel']/method[@name='getStep' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStep", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStepHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker, Lorvovo.NFC.UI")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.ViewModel']/method[@name='backPressed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("backPressed", "()Z", "GetBackPressedHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker, Lorvovo.NFC.UI")]
		bool BackPressed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.ViewModel']/method[@name='retryClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retryClicked", "()V", "GetRetryClickedHandler:IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModelInvoker, Lorvovo.NFC.UI")]
		void RetryClicked ();

	}
}
