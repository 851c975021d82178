/*
 * Exposes a Java configuration helper class to .NET so code can create it and read or change its
 * settings over JNI. Each member forwards to a Java method named by a "name.signature" string,
 * which is looked up through the shared static _members cache of class and method IDs. The public
 * constructor creates the Java object first; the property getters, the beep setter and
 * SetConfiguration then act on that object's handle. The nested WhenMappings type has only the
 * wrapping constructor, so managed code can hold such a Java object but not call into it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper", DoNotGenerateAcw=true)]
	public sealed class NfcPassportConfigHelper : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members looked up from the registered class name;
		/// ThresholdClass returns this same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the bound Java class to the Java.Lang.Object base, taken from class_ref so the
		/// base and this wrapper use one class lookup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass to tell the base which managed type stands for that Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (NfcPassportConfigHelper); }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper.WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Looked up on its own because the nested Java class has its own name, with "$"
			/// joining it to the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return typeof (NfcPassportConfigHelper.WhenMappings); }
			}

			/// <summary>
			/// Holds the class and method IDs for the nested Java class, separate from the outer
			/// class's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper$WhenMappings", typeof (NfcPassportConfigHelper.WhenMappings));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Holds the Java class and its method IDs. Every call in this class finds its target here
		/// by name and JNI signature, so a misspelled id string only shows up when that member is
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper", typeof (NfcPassportConfigHelper));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own cache rather than the base type's, so member lookups go to
			// this Java class.
			get { return _members; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		internal NfcPassportConfigHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']/constructor[@name='NfcPassportConfigHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NfcPassportConfigHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a handle, a Java object exists for this
			// wrapper, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into two steps around SetHandle so the wrapper is bound to the
				// new Java object before the create sequence completes; "()V" selects the
				// constructor with no arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the new local reference to the wrapper, which keeps its
				// own reference so the object outlives the current JNI frame.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe global::Java.Lang.Class PassportPhotoSaveCallbackClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']/method[@name='getPassportPhotoSaveCallbackClass' and count(parameter)=0]"
			[Register ("getPassportPhotoSaveCallbackClass", "()Ljava/lang/Class;", "")]
			get {
				// GetObject reuses an existing managed peer for the returned Java object if there
				// is one, and otherwise wraps the handle while taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPassportPhotoSaveCallbackClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read or write is a JNI call to getPlaySuccessBeep "()Z" or setPlaySuccessBeep
		/// "(Z)V", so the value is never cached on the .NET side.
		/// </summary>
		public unsafe bool PlaySuccessBeep {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']/method[@name='getPlaySuccessBeep' and count(parameter)=0]"
			[Register ("getPlaySuccessBeep", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getPlaySuccessBeep.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']/method[@name='setPlaySuccessBeep' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPlaySuccessBeep", "(Z)V", "")]
			set {
				// A single stack slot carries the boolean argument; the call finishes before the
				// method returns, so stack memory is enough.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPlaySuccessBeep.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='NfcPassportConfigHelper']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setConfiguration", "(Ljava/util/Map;)V", "")]
		public unsafe void SetConfiguration (IDictionary<string, global::Java.Lang.Object> map)
		{
			// Must match the Java method name and the signature taking a java.util.Map and
			// returning void, or the lookup in _members fails.
			const string __id = "setConfiguration.(Ljava/util/Map;)V";
			// Turns the dictionary of string keys and Java object values into a java.util.Map
			// local reference that the Java method can read.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_map);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The map reference is local to this JNI frame; deleting it here stops repeated
				// calls from filling the local reference table.
				JNIEnv.DeleteLocalRef (native_map);
				// Keeps the managed dictionary reachable until the Java call has finished with the
				// converted map.
				GC.KeepAlive (map);
			}
		}

	}
}
