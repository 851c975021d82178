/*
 * Wraps a Java result object that holds two data-group results and a photo Uri, so that .NET code
 * can build one, read its three parts and pass it through Android's Parcel mechanism. The
 * constructor and Copy send their three arguments as JNI object handles, with Java null for null,
 * and keep the managed peers alive until the call returns. The getters and the componentN methods
 * each make a JNI call and wrap the returned reference with GetObject, which reuses a registered
 * peer for the same Java object when one exists. Parcelling goes through the Java writeToParcel
 * method and the static CREATOR field.
 */
using Android.Net;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Entity
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult", DoNotGenerateAcw=true)]
	public sealed class NfcPassportScanningResult : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Read from the static _members table on each access; no per-instance copy is kept.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the member table for this Java class, so lookups do not fall back
		/// to java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tie this wrapper to its Java class and managed type for
		/// the base Java.Lang.Object.
		/// </summary>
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
		/// GetObject uses this constructor to wrap Java references returned by Copy and by the
		/// getters when no registered peer exists yet.
		/// </summary>
		internal NfcPassportScanningResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/constructor[@name='NfcPassportScanningResult' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.entity.Dg1ScanningResult'] and parameter[2][@type='io.lorvovo.sdk.ui.view.nfc.entity.Dg2ScanningResult'] and parameter[3][@type='android.net.Uri']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;Landroid/net/Uri;)V", "")]
		public unsafe NfcPassportScanningResult (global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult dg1Group, global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult dg2Group, global::Android.Net.Uri photo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound, so activation from Java does
			// not create a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three stack slots hold dg1Group, dg2Group and photo in the order the JNI
				// signature declares them; changing the order would pass the wrong type to each
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dg1Group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dg1Group).Handle);
				__args [1] = new JniArgumentValue ((dg2Group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dg2Group).Handle);
				__args [2] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
				// The signature string must equal the Java constructor's descriptor; it is
				// repeated verbatim in FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;Landroid/net/Uri;)V", ((object) this).GetType (), __args);
				// Binding the handle between the two creation steps registers this peer before the
				// Java constructor finishes, and the wrapper takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;Landroid/net/Uri;)V", this, __args);
			} finally {
				// All three peers stay reachable until construction ends, so none of their handles
				// can be released while Java reads them.
				global::System.GC.KeepAlive (dg1Group);
				global::System.GC.KeepAlive (dg2Group);
				global::System.GC.KeepAlive (photo);
			}
		}

		/// <summary>
		/// Android needs this static CREATOR field to rebuild the object from a Parcel, for example
		/// Creator.CreateFromParcel(parcel).
		/// </summary>
		public static global::Android.OS.IParcelableCreator Creator {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			get {
				// The field is read through JNI on every access and wrapped as an
				// IParcelableCreator; the value is not cached in .NET.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult Dg1Group {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='getDg1Group' and count(parameter)=0]"
			[Register ("getDg1Group", "()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;", "")]
			get {
				// Each access makes a JNI call; a Java null gives null, and repeated reads return
				// the registered peer for the same Java object.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDg1Group.()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult Dg2Group {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='getDg2Group' and count(parameter)=0]"
			[Register ("getDg2Group", "()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;", "")]
			get {
				// Works like Dg1Group for the second data-group result.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDg2Group.()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Android.Net.Uri Photo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='getPhoto' and count(parameter)=0]"
			[Register ("getPhoto", "()Landroid/net/Uri;", "")]
			get {
				// Returns the Android Uri stored for the photo, or null when Java holds null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPhoto.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult Component1 ()
		{
			// Gives the same value as Dg1Group; component1 to component3 follow the constructor
			// order of dg1, dg2 and photo.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult Component2 ()
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Landroid/net/Uri;", "")]
		public unsafe global::Android.Net.Uri Component3 ()
		{
			// Same value as Photo, as the third component.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.entity.Dg1ScanningResult'] and parameter[2][@type='io.lorvovo.sdk.ui.view.nfc.entity.Dg2ScanningResult'] and parameter[3][@type='android.net.Uri']]"
		[Register ("copy", "(Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;Landroid/net/Uri;)Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult Copy (global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg1ScanningResult dg1Group, global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.Dg2ScanningResult dg2Group, global::Android.Net.Uri photo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dg1Group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dg1Group).Handle);
				__args [1] = new JniArgumentValue ((dg2Group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dg2Group).Handle);
				__args [2] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
				// Makes a new Java result from the three arguments; to change only the photo, call
				// Copy(r.Dg1Group, r.Dg2Group, newUri), which leaves r itself unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;Landroid/net/Uri;)Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;", this, __args);
				// The returned reference is wrapped through GetObject, with TransferLocalRef
				// passing ownership of the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dg1Group);
				global::System.GC.KeepAlive (dg2Group);
				global::System.GC.KeepAlive (photo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// This call is dispatched virtually, not nonvirtually like the getters, so it reaches
			// the Java object's implementation of the interface method.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.entity']/class[@name='NfcPassportScanningResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags enum is cast to its int value because the JNI signature declares an
				// int.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// The shared static member table for this class, which caches the class and the method and
		/// field IDs used above.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult", typeof (NfcPassportScanningResult));
	}
}
