/*
 * Exposes a Java use case whose convert method takes picture bytes, an orientation and a scale
 * factor, and returns a Kotlin coroutine Flow. An instance is either created on the Java side by
 * the parameterless constructor or wraps an existing Java reference. Convert copies the bytes into
 * a new Java array, calls convert non-virtually, and wraps the returned Flow.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Persistence;

namespace IO.Lorvovo.Sdk.UI.View.Interactor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='ConvertCameraPictureToBitmapUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/ConvertCameraPictureToBitmapUseCase", DoNotGenerateAcw=true)]
	public sealed class ConvertCameraPictureToBitmapUseCase : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/ConvertCameraPictureToBitmapUseCase", typeof (ConvertCameraPictureToBitmapUseCase));

		/// <summary>
		/// The Java class reference for this type, read from the shared peer members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides who owns the reference.
		/// </summary>
		internal ConvertCameraPictureToBitmapUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConvertCameraPictureToBitmapUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle must run before FinishCreateInstance, which receives this and needs its
			// handle in place.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='ConvertCameraPictureToBitmapUseCase']/method[@name='convert' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("convert", "([BII)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow Convert (byte[] image, int imageOrientation, int scaleFactor)
		{
			// The managed bytes are copied into a new Java byte array for the call.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (imageOrientation);
				__args [2] = new global::Java.Interop.JniArgumentValue (scaleFactor);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.([BII)Lkotlinx/coroutines/flow/Flow;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Any changes the Java side made to the array are copied back into image before
				// the local array reference is freed; a null image skips both steps.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				GC.KeepAlive (image);
			}
		}

	}
}
