/*
 * Binds the Java view model nested inside ICameraView, which holds camera screen state and takes
 * user actions. Most of the state is exposed as read-only Kotlin StateFlows that a view collects
 * to stay in step, snap events arrive on a SharedFlow, and a few values (the scanner, the hardware
 * key code, shutter button visibility) are plain properties. Actions flow the other way through
 * void methods such as OnFlashClicked, OnSavePagesClicked and PageSnapped. So a view reads state
 * from flows and reports input by calling methods, because the flow types offer no way to write a
 * value.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Camera;

/// <summary>
/// The $ in the Java name marks ICameraView$ViewModel as a nested interface, and the invoker named
/// here wraps Java instances of it. The action methods after the flows take no arguments and return
/// void, except PageSnapped, which passes the captured image bytes and a CaptureInfo that may be
/// null, and SetIgnoreBadAspectRatio, which passes a bool. None returns a result, so a caller
/// learns the outcome only by collecting the matching flow.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/ICameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker")]
public interface ICameraViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='autoSnapping']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow AutoSnapping {
		// Getter only, and OnAutoSnappingClicked is the shown input for this state. The Java side
		// applies any change, and a view sees it by collecting this flow.
		[global::Android.Runtime.Register ("getAutoSnapping", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetAutoSnappingHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='autosnapSensitivity']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow AutosnapSensitivity {
		// A StateFlow gives a new collector its current value at once and then each change. The
		// binding carries no element type, so the value arrives as a Java object that the caller
		// has to cast.
		[global::Android.Runtime.Register ("getAutosnapSensitivity", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetAutosnapSensitivityHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='cameraOpened']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
		// OnCameraOpened is the input side shown for this state. A view reports the event through
		// that method and reads the state back here.
		[global::Android.Runtime.Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='flash']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
		// Paired with OnFlashClicked, which takes no argument. The Java side therefore decides the
		// new flash state, and a view observes it here.
		[global::Android.Runtime.Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='hardwareButtonKeyCode']"
	Java.Lang.Integer? HardwareButtonKeyCode {
		// The getter returns a boxed Java Integer, not an int, so null is a distinct value from 0.
		// A caller must check for null before unboxing.
		[global::Android.Runtime.Register ("getHardwareButtonKeyCode", "()Ljava/lang/Integer;", "GetGetHardwareButtonKeyCodeHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
		// This is a plain property with a setter, not a flow. A view that needs to learn about a
		// change has no stream to collect for it.
		[global::Android.Runtime.Register ("setHardwareButtonKeyCode", "(Ljava/lang/Integer;)V", "GetSetHardwareButtonKeyCode_Ljava_lang_Integer_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] set;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='ignoreBadAspectRatio']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow IgnoreBadAspectRatio {
		// Read side only. Writes go through the separate SetIgnoreBadAspectRatio(bool) method,
		// because a flow getter and a bool setter have different types and cannot form one
		// property.
		[global::Android.Runtime.Register ("getIgnoreBadAspectRatio", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetIgnoreBadAspectRatioHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='imageFilterType']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow ImageFilterType {
		// Neither a setter nor an action method in this interface writes this flow, so managed
		// code can only read or collect it.
		[global::Android.Runtime.Register ("getImageFilterType", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetImageFilterTypeHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='multiPage']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow MultiPage {
		// OnMultiPageClicked is the input counterpart. The click carries no value, so the
		// resulting state is known only from this flow.
		[global::Android.Runtime.Register ("getMultiPage", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetMultiPageHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='pictureProcessing']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow PictureProcessing {
		// A read-only flow that no method in this interface writes directly. It is collected like
		// the other state flows.
		[global::Android.Runtime.Register ("getPictureProcessing", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetPictureProcessingHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='scanner']"
	IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector? Scanner {
		// Returns the Java ContourDetector, or null. It is not a flow, so each read gives the
		// current object and the caller must handle null.
		[global::Android.Runtime.Register ("getScanner", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='shutterButtonHidden']"
	bool ShutterButtonHidden {
		// The JNI type Z maps to bool, so unlike the flows this getter returns the value itself.
		[global::Android.Runtime.Register ("getShutterButtonHidden", "()Z", "GetGetShutterButtonHiddenHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
		// Writable from managed code, but no flow in this interface reports the change.
		[global::Android.Runtime.Register ("setShutterButtonHidden", "(Z)V", "GetSetShutterButtonHidden_ZHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] set;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='shutterSoundEnabled']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow ShutterSoundEnabled {
		// A read-only flow that nothing in this interface sets. A view collects it like the other
		// settings.
		[global::Android.Runtime.Register ("getShutterSoundEnabled", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetShutterSoundEnabledHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='snapEvent']"
	Xamarin.KotlinX.Coroutines.Flow.ISharedFlow SnapEvent {
		// This is a SharedFlow, not a StateFlow, so it need not hold a current value. A collector
		// that subscribes late may miss earlier emissions.
		[global::Android.Runtime.Register ("getSnapEvent", "()Lkotlinx/coroutines/flow/SharedFlow;", "GetGetSnapEventHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='snappedPages']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow SnappedPages {
		// Kept apart from SnappedPagesCount, and the two are collected independently. A view
		// cannot assume both have changed at the same moment.
		[global::Android.Runtime.Register ("getSnappedPages", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetSnappedPagesHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='snappedPagesCount']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow SnappedPagesCount {
		// A flow separate from SnappedPages, whose value type the binding does not carry. The
		// caller casts the emitted Java object.
		[global::Android.Runtime.Register ("getSnappedPagesCount", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetSnappedPagesCountHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/property[@name='stopNewFrames']"
	Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
		// The last state flow. The action methods that follow take no flow arguments and all
		// return void.
		[global::Android.Runtime.Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onAutoSnappingClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onAutoSnappingClicked", "()V", "GetOnAutoSnappingClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnAutoSnappingClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onCameraOpened' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnCameraOpened ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onCancelClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnCancelClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onFinishCurrentState' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onFinishCurrentState", "()V", "GetOnFinishCurrentStateHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnFinishCurrentState ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onFlashClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnFlashClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onLicenseInvalid' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onLicenseInvalid", "()V", "GetOnLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnLicenseInvalid ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onMultiPageClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onMultiPageClicked", "()V", "GetOnMultiPageClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnMultiPageClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='onSavePagesClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onSavePagesClicked", "()V", "GetOnSavePagesClickedHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void OnSavePagesClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='pageSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='io.lorvovo.sdk.camera.CaptureInfo']]"
	[global::Android.Runtime.Register ("pageSnapped", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V", "GetPageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_Handler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void PageSnapped (byte[] image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo? captureInfo);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/interface[@name='ICameraView.ViewModel']/method[@name='setIgnoreBadAspectRatio' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setIgnoreBadAspectRatio", "(Z)V", "GetSetIgnoreBadAspectRatio_ZHandler:IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewViewModelInvoker, Lorvovo.SDK.Package.UI")]
	void SetIgnoreBadAspectRatio (bool ignoreBadAspectRatio);
}
