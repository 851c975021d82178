/*
 * Bridges a Java business-card page processor to C# in both directions. The interface declares one
 * operation: it takes pages, OCR languages and two flags, and returns per-card results.
 * `IBusinessCardsImageProcessorInvoker` wraps a Java object that implements the interface. For
 * calls from C#, `ProcessPages` turns the collections into Java references, calls the Java method
 * through a cached method ID, and wraps the returned Java list. For calls from Java into a C#
 * implementation, `n_ProcessPages` does the reverse. `StubBusinessCardsImageProcessor` wraps one
 * concrete Java class and reaches the same method through its `_members` table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Businesscard
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/interface[@name='BusinessCardsImageProcessor']"
	[Register ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor", "", "IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessorInvoker")]
	public partial interface IBusinessCardsImageProcessor : Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/interface[@name='BusinessCardsImageProcessor']/method[@name='processPages' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[2][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("processPages", "(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;", "GetProcessPages_Ljava_util_List_Ljava_util_Set_ZZHandler:IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessorInvoker, Lorvovo.SDK.Bundle.v3")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> ProcessPages (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> ocrLanguages, bool performOCR, bool performAutoRotation);

	}

	/// <summary>
	/// Wraps any Java object implementing the interface when no more specific managed type is known
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor", DoNotGenerateAcw=true)]
	internal class IBusinessCardsImageProcessorInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor {
		/// <summary>
		/// Keyed to the interface's Java name. `JniPeerMembers` and `ThresholdType` read it, but
		/// calls go through `class_ref`, which belongs to the wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor", typeof (IBusinessCardsImageProcessorInvoker));

		/// <summary>
		/// The interface's class handle, used only by `Validate` for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. This instance owns it and
		/// releases it in `Dispose`.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for `handle`. `transfer` decides whether ownership of the
		/// handle passes to the wrapper.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A Java object that does not implement the
		/// interface is therefore rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.businesscard.BusinessCardsImageProcessor"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second `Dispose` skips the
		/// deletion. The base call then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBusinessCardsImageProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference for later calls, then the local one is
			// deleted so it does not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate. It is built on the first request and reused after that.
		/// </summary>
		static Delegate cb_processPages_Ljava_util_List_Ljava_util_Set_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string in the interface's `Register` attribute
		/// when a C# implementation is registered with Java.
		/// </summary>
		static Delegate GetProcessPages_Ljava_util_List_Ljava_util_Set_ZZHandler ()
		{
			if (cb_processPages_Ljava_util_List_Ljava_util_Set_ZZ == null)
				cb_processPages_Ljava_util_List_Ljava_util_Set_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_L) n_ProcessPages_Ljava_util_List_Ljava_util_Set_ZZ);
			return cb_processPages_Ljava_util_List_Ljava_util_Set_ZZ;
		}

		/// <summary>
		/// Entry point for Java calling `processPages` on a C# implementation. The arguments are
		/// wrapped with `DoNotTransfer` because the Java caller still owns those references.
		/// </summary>
		static IntPtr n_ProcessPages_Ljava_util_List_Ljava_util_Set_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_pages, IntPtr native_ocrLanguages, bool performOCR, bool performAutoRotation)
		{
			global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (native_pages, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> ocrLanguages = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.FromJniHandle (native_ocrLanguages, JniHandleOwnership.DoNotTransfer);
			// The C# result is handed back as a new local reference, which the JNI caller receives
			// as the return value.
			IntPtr __ret = JavaList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult>.ToLocalJniHandle (__this.ProcessPages (pages, ocrLanguages, performOCR, performAutoRotation));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance. Zero means not yet looked up. The first call resolves
		/// it against `class_ref`, and later calls reuse it.
		/// </summary>
		IntPtr id_processPages_Ljava_util_List_Ljava_util_Set_ZZ;
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> ProcessPages (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> ocrLanguages, bool performOCR, bool performAutoRotation)
		{
			if (id_processPages_Ljava_util_List_Ljava_util_Set_ZZ == IntPtr.Zero)
				id_processPages_Ljava_util_List_Ljava_util_Set_ZZ = JNIEnv.GetMethodID (class_ref, "processPages", "(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;");
			// Copies the collections into Java List and Set local references. They are deleted
			// only after the call, because Java reads them during it.
			IntPtr native_pages = JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (pages);
			IntPtr native_ocrLanguages = JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (ocrLanguages);
			// Four stack slots in the Java signature's order: List, Set, boolean, boolean.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_pages);
			__args [1] = new JValue (native_ocrLanguages);
			__args [2] = new JValue (performOCR);
			__args [3] = new JValue (performAutoRotation);
			// `CallObjectMethod` returns a local reference. `TransferLocalRef` hands it to the
			// returned wrapper, so it must not be deleted here.
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> __ret = JavaList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_processPages_Ljava_util_List_Ljava_util_Set_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_pages);
			JNIEnv.DeleteLocalRef (native_ocrLanguages);
			return __ret;
		}

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/businesscard/StubBusinessCardsImageProcessor", DoNotGenerateAcw=true)]
	public sealed partial class StubBusinessCardsImageProcessor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor {
		/// <summary>
		/// Resolves this stub class's Java class handle through its `_members` table.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// `InvokeAbstractObjectMethod` finds `processPages` in this table by its "name.signature"
		/// key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/StubBusinessCardsImageProcessor", typeof (StubBusinessCardsImageProcessor));

		internal StubBusinessCardsImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StubBusinessCardsImageProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in other constructors: a peer created for an existing Java
			// object keeps its handle and does not create another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				// The handle may already be set when marshaling from JNI to managed.
				return;

			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("processPages", "(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> ProcessPages (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> ocrLanguages, bool performOCR, bool performAutoRotation)
		{
			IntPtr native_pages = JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (pages);
			IntPtr native_ocrLanguages = JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (ocrLanguages);
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult> __ret;
			// The `finally` block deletes the argument references and keeps the collections alive
			// even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_pages);
				__args [1] = new JniArgumentValue (native_ocrLanguages);
				__args [2] = new JniArgumentValue (performOCR);
				__args [3] = new JniArgumentValue (performAutoRotation);
				// The returned local reference is adopted by the wrapper through
				// `TransferLocalRef`, as in the invoker.
				__ret = JavaList<global::IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("processPages.(Ljava/util/List;Ljava/util/Set;ZZ)Ljava/util/List;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pages);
				JNIEnv.DeleteLocalRef (native_ocrLanguages);
				// Only native handles went to Java, so the managed collections must stay reachable
				// until the call has returned.
				global::System.GC.KeepAlive (pages);
				global::System.GC.KeepAlive (ocrLanguages);
			}
			return __ret;
		}

	}
}
