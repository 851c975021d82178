/*
 * Wraps a Java state class, nested in the detector view interface, so managed code can read its
 * list of snapped pages. The public constructor creates a new Java instance through the
 * no-argument constructor unless a handle already exists. Both SnappedObjects and Component3 call
 * their Java methods non-virtually and wrap the returned java.util.List as a managed list of Page.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced; this type only mirrors an
	/// existing Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsDetectorViewState : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State", typeof (MultipleObjectsDetectorViewState));

		/// <summary>
		/// Handle of the Java class taken from the shared peer metadata. The new modifier hides any
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this object takes ownership
		/// of that reference.
		/// </summary>
		internal MultipleObjectsDetectorViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultipleObjectsDetectorViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already produced a handle, returning here avoids creating a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// StartCreateInstance allocates the Java object and returns a local reference.
			// SetHandle takes ownership of it as this peer's handle, and only then does
			// FinishCreateInstance run the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> SnappedObjects {
			[global::Android.Runtime.Register ("getSnappedObjects", "()Ljava/util/List;", "")]
			get {
				// The ID pairs the Java method name with its JNI signature: no arguments,
				// returning java.util.List.
				const string __id = "getSnappedObjects.()Ljava/util/List;";
				try {
					// A non-virtual call runs exactly this class's getter.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which then owns it.
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java component3 method the same way SnappedObjects calls its getter, with the
		/// same return conversion.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
