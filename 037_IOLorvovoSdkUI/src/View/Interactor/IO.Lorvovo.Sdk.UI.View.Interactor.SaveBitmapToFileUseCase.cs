/*
 * Binds a managed peer to a Java class through JNI. A shared static members table supplies the
 * class handle and peer type that the runtime reads, and the parameterless constructor creates the
 * Java object and attaches its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBitmapToFileUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/SaveBitmapToFileUseCase", DoNotGenerateAcw=true)]
	public sealed class SaveBitmapToFileUseCase : global::Java.Lang.Object {
					internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

					protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

					protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

					/// <summary>
					/// Wraps an existing Java reference, where transfer tells whether this peer
					/// takes ownership of it.
					/// </summary>
					internal SaveBitmapToFileUseCase (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

					/// <summary>
					/// Every property above reads this one lookup table for the Java class.
					/// </summary>
					static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/SaveBitmapToFileUseCase", typeof (SaveBitmapToFileUseCase));

					// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBitmapToFileUseCase']/constructor[@name='SaveBitmapToFileUseCase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SaveBitmapToFileUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
			// Returns early when a handle is already set, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java ()V constructor, so these three calls must stay
			// in this order.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
