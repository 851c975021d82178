/*
 * Wraps a Java state object that bundles ten RxJava processors carrying camera and workflow
 * signals, so .NET code can create it, read it and copy it across JNI. Each member forwards
 * through the shared static _members table: the constructors create the Java object and attach its
 * handle to this wrapper, the getters and componentN methods each fetch one processor, and Copy
 * asks Java for a state built from ten supplied processors. Nothing is cached on the managed side,
 * so every read crosses into Java again and wraps the returned reference. Three processors are
 * PublishProcessor, which deliver only to current subscribers, and seven are BehaviorProcessor,
 * which replay their latest value to new subscribers.
 */
using Android.Runtime;
using Java.Interop;
using ReactiveX.Processors;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Workflow {

	/// <summary>Holds state information about the IWorkflowCameraView instance.</summary>
	/// <java-name>io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$State</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$State", DoNotGenerateAcw=true)]
	public sealed class WorkflowCameraViewState : global::Java.Lang.Object {


		/// <summary>
		/// Caches JNI class and method lookups for the Java class named in the Register attribute.
		/// Every member below finds its Java method here by a "name.signature" string, so a string
		/// that does not match the Java declaration fails only when that member is first called,
		/// not at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$State", typeof (WorkflowCameraViewState));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cached peer type, for other code
		/// in this assembly that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared lookup table, so base-class JNI plumbing resolves methods
		/// against this Java class and not a parent's.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class marks the boundary for method dispatch; here that is
		/// the bound class itself.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the threshold class, the wrapper type this Java class is
		/// registered to.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject hands back a state returned from Java; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal WorkflowCameraViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java state through its no-argument constructor and binds it to this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WorkflowCameraViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already attached to this
			// instance, and creating a second one would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object; passing GetType() keeps the Java
			// class in step with the managed type, and the class is sealed, so that type is always
			// this one.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the local reference, which the runtime replaces with
			// a longer-lived one, so no caller has to free it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so the wrapper is already
			// registered if Java calls back into it during construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the Java state from ten processors in a fixed order: two PublishProcessor, six
		/// BehaviorProcessor, one PublishProcessor, then one BehaviorProcessor. This order must
		/// match the JNI signature in the Register attribute exactly.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe WorkflowCameraViewState (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor currentStep, global::ReactiveX.Processors.BehaviorProcessor workflowResult, global::ReactiveX.Processors.PublishProcessor workflowStepError, global::ReactiveX.Processors.BehaviorProcessor errorProcessing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, as in the parameterless
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack-allocated argument block with one slot per parameter; it lives only for
				// this call, so nothing has to be freed afterwards.
				JniArgumentValue* __dummies = stackalloc JniArgumentValue [10];
				// A null argument becomes IntPtr.Zero and reaches Java as null. Otherwise the
				// wrapper's JNI handle is passed, and each slot index must match the parameter's
				// position in the signature string.
				__dummies [0] = new JniArgumentValue (cameraOpened == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__dummies [1] = new JniArgumentValue (cameraClosed == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__dummies [2] = new JniArgumentValue (cameraPermissionGranted == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__dummies [3] = new JniArgumentValue (flash == null ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__dummies [4] = new JniArgumentValue (shutterSoundEnabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) shutterSoundEnabled).Handle);
				__dummies [5] = new JniArgumentValue (pictureProcessing == null ? IntPtr.Zero : ((global::Java.Lang.Object) pictureProcessing).Handle);
				__dummies [6] = new JniArgumentValue (currentStep == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentStep).Handle);
				__dummies [7] = new JniArgumentValue (workflowResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowResult).Handle);
				__dummies [8] = new JniArgumentValue (workflowStepError == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepError).Handle);
				__dummies [9] = new JniArgumentValue (errorProcessing == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorProcessing).Handle);
				// Allocates the Java object; the signature string here must match the Register
				// attribute and the later FinishCreateInstance call character for character.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", GetType (), __dummies);
				// Takes ownership of the new local reference before the Java constructor runs, for
				// the same reason as in the parameterless constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Invokes the ten-argument Java constructor with the same argument block used to
				// allocate the object.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __dummies);
			} finally {
				// Keeps every argument wrapper reachable until the JNI calls finish. Without this,
				// the garbage collector could finalize a wrapper whose handle was copied into the
				// argument block, and Java would be handed a released reference. It runs in
				// finally so this also holds when the constructor throws.
				GC.KeepAlive (cameraOpened);
				GC.KeepAlive (cameraClosed);
				GC.KeepAlive (cameraPermissionGranted);
				GC.KeepAlive (flash);
				GC.KeepAlive (shutterSoundEnabled);
				GC.KeepAlive (pictureProcessing);
				GC.KeepAlive (currentStep);
				GC.KeepAlive (workflowResult);
				GC.KeepAlive (workflowStepError);
				GC.KeepAlive (errorProcessing);
			}
		}

		/// <java-name>getCameraClosed</java-name>
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed {
			// Each call asks Java again and wraps the reference it returns. This one is a
			// PublishProcessor, so a subscriber attached after an event was emitted does not
			// receive that event.
			[global::Android.Runtime.Register ("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				const string __id = "getCameraClosed.()Lio/reactivex/processors/PublishProcessor;";
				// A nonvirtual call runs this class's own Java getter; the class is sealed on both
				// sides, so there is no override to reach.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference, or reuses an existing wrapper for
				// the same Java object, and takes ownership so the local reference does not pile
				// up in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getCameraOpened</java-name>
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened {
			// A PublishProcessor, like CameraClosed, so only subscribers present at emission time
			// receive the signal.
			[global::Android.Runtime.Register ("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				const string __id = "getCameraOpened.()Lio/reactivex/processors/PublishProcessor;";
				// The same nonvirtual getter call pattern as CameraClosed, differing only in the
				// method id string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getCameraPermissionGranted</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted {
			// A BehaviorProcessor, so a new subscriber immediately receives the latest value it
			// holds, if any, followed by later ones.
			[global::Android.Runtime.Register ("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;";
				// Each getter crosses JNI on every read; a caller that reads the same processor
				// repeatedly in a tight path can hold on to the returned wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getCurrentStep</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CurrentStep {
			// A BehaviorProcessor, so subscribing late still yields the most recent value it
			// holds.
			[global::Android.Runtime.Register ("getCurrentStep", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getCurrentStep.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getErrorProcessing</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ErrorProcessing {
			// A BehaviorProcessor; unlike WorkflowStepError, its latest value is replayed to new
			// subscribers.
			[global::Android.Runtime.Register ("getErrorProcessing", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getErrorProcessing.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getFlash</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash {
			// A BehaviorProcessor, so a view attaching after a change still sees the latest value.
			[global::Android.Runtime.Register ("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getFlash.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getPictureProcessing</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor PictureProcessing {
			// A BehaviorProcessor that replays its current value to each new subscriber.
			[global::Android.Runtime.Register ("getPictureProcessing", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getPictureProcessing.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getShutterSoundEnabled</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ShutterSoundEnabled {
			// A BehaviorProcessor; the latest value is replayed on subscribe.
			[global::Android.Runtime.Register ("getShutterSoundEnabled", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getShutterSoundEnabled.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getWorkflowResult</java-name>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor WorkflowResult {
			// A BehaviorProcessor, so a result emitted before subscription is still delivered as
			// its latest value.
			[global::Android.Runtime.Register ("getWorkflowResult", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getWorkflowResult.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getWorkflowStepError</java-name>
		public unsafe global::ReactiveX.Processors.PublishProcessor WorkflowStepError {
			// A PublishProcessor: an emission made while no one is subscribed is not replayed to a
			// later subscriber.
			[global::Android.Runtime.Register ("getWorkflowStepError", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				const string __id = "getWorkflowStepError.()Lio/reactivex/processors/PublishProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>component1</java-name>
		[global::Android.Runtime.Register ("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component1 ()
		{
			// Positional accessor whose return type matches the first constructor parameter, a
			// PublishProcessor; it crosses JNI the same way the property getters do.
			const string __id = "component1.()Lio/reactivex/processors/PublishProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component10</java-name>
		[global::Android.Runtime.Register ("component10", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component10 ()
		{
			// Positional accessor for the tenth slot; its BehaviorProcessor return type matches
			// the last constructor parameter.
			const string __id = "component10.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component2</java-name>
		[global::Android.Runtime.Register ("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component2 ()
		{
			// Positional accessor for the second slot, a PublishProcessor like the second
			// constructor parameter.
			const string __id = "component2.()Lio/reactivex/processors/PublishProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component3</java-name>
		[global::Android.Runtime.Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			// Positional accessor for the third slot, the first BehaviorProcessor in constructor
			// order.
			const string __id = "component3.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component4</java-name>
		[global::Android.Runtime.Register ("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4 ()
		{
			// Positional accessor for the fourth slot, a BehaviorProcessor.
			const string __id = "component4.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component5</java-name>
		[global::Android.Runtime.Register ("component5", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component5 ()
		{
			// Positional accessor for the fifth slot, a BehaviorProcessor.
			const string __id = "component5.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component6</java-name>
		[global::Android.Runtime.Register ("component6", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component6 ()
		{
			// Positional accessor for the sixth slot, a BehaviorProcessor.
			const string __id = "component6.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component7</java-name>
		[global::Android.Runtime.Register ("component7", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component7 ()
		{
			// Positional accessor for the seventh slot, a BehaviorProcessor.
			const string __id = "component7.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component8</java-name>
		[global::Android.Runtime.Register ("component8", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component8 ()
		{
			// Positional accessor for the eighth slot, the last BehaviorProcessor before the ninth
			// slot's PublishProcessor.
			const string __id = "component8.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>component9</java-name>
		[global::Android.Runtime.Register ("component9", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component9 ()
		{
			// Positional accessor for the ninth slot, a PublishProcessor, matching the ninth
			// constructor parameter.
			const string __id = "component9.()Lio/reactivex/processors/PublishProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>copy</java-name>
		[global::Android.Runtime.Register ("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$State;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraViewState Copy (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor currentStep, global::ReactiveX.Processors.BehaviorProcessor workflowResult, global::ReactiveX.Processors.PublishProcessor workflowStepError, global::ReactiveX.Processors.BehaviorProcessor errorProcessing)
		{
			// Asks the Java object for a state built from the ten given processors. C# supplies no
			// defaults, so a caller changing one processor must pass the other nine, for example
			// read from this instance's getters.
			try {
				// One argument slot per parameter, in the same order as the constructor's.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// Null arguments reach Java as null, the same rule the constructor applies.
				__args [0] = new JniArgumentValue (cameraOpened == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue (cameraClosed == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue (cameraPermissionGranted == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [3] = new JniArgumentValue (flash == null ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__args [4] = new JniArgumentValue (shutterSoundEnabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) shutterSoundEnabled).Handle);
				__args [5] = new JniArgumentValue (pictureProcessing == null ? IntPtr.Zero : ((global::Java.Lang.Object) pictureProcessing).Handle);
				__args [6] = new JniArgumentValue (currentStep == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentStep).Handle);
				__args [7] = new JniArgumentValue (workflowResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowResult).Handle);
				__args [8] = new JniArgumentValue (workflowStepError == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepError).Handle);
				__args [9] = new JniArgumentValue (errorProcessing == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorProcessing).Handle);
				// The id includes the return type, so it has to change along with the Java
				// method's declared result as well as its parameters.
				const string __id = "copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/workflow/IWorkflowCameraView$State;";
				// A nonvirtual call on this instance; the arguments travel in the stack block
				// built above.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps whatever state object Java returns and takes ownership of the local
				// reference; if Java returns the same object as before, GetObject can hand back
				// its existing wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps every argument wrapper alive until the JNI call has returned, including
				// when it throws, so no passed handle is released by a finalizer mid-call.
				GC.KeepAlive (cameraOpened);
				GC.KeepAlive (cameraClosed);
				GC.KeepAlive (cameraPermissionGranted);
				GC.KeepAlive (flash);
				GC.KeepAlive (shutterSoundEnabled);
				GC.KeepAlive (pictureProcessing);
				GC.KeepAlive (currentStep);
				GC.KeepAlive (workflowResult);
				GC.KeepAlive (workflowStepError);
				GC.KeepAlive (errorProcessing);
			}
		}

	}
}
