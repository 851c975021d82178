/*
 * Wraps a Java event hierarchy for the text data scanner that implements IEvent. It has an
 * abstract base class and a nested concrete subclass, TextDataScannerStepScanned, which carries
 * one TextDataScannerStepResult. The subclass exposes that result through a getter, component1 and
 * copy, each called nonvirtually through the subclass's own peer metadata by a "name.signature"
 * string. Both constructors build their Java object in two steps: they allocate it, bind the
 * handle, then run the chosen Java constructor, and they skip all of this when a handle is already
 * present.
 */
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Generictext;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.UI.View.Base;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using IO.Lorvovo.Sdk.UI.View.Generictext.Entity;

using Java.Interop;

using Kotlin.Jvm.Internal;

using AndroidX.Lifecycle;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent", DoNotGenerateAcw=true)]
	public abstract partial class TextDataScannerNavigationEvent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent$TextDataScannerStepScanned", DoNotGenerateAcw=true)]
		public sealed partial class TextDataScannerStepScanned : global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerNavigationEvent {

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the subclass's own peer metadata rather than the base's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Class reference of the nested subclass, taken from its peer metadata.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Reports the managed peer type from the subclass metadata.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java event, for example one received through an event stream.
			/// </summary>
			internal TextDataScannerStepScanned (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned']/constructor[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStepResult']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", "")]
			public unsafe TextDataScannerStepScanned (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult stepResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so only one is ever built
				// for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Reads stepResult.Handle without a cast. A null result still becomes a zero
					// handle, even though the parameter is declared non-nullable.
					__args [0] = new JniArgumentValue (stepResult == null ? IntPtr.Zero : stepResult.Handle);
					// Allocates the Java event for this instance's runtime type and takes
					// ownership of the new local reference before the Java constructor runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", this, __args);
				} finally {
					// Keeps the result wrapper reachable until construction has finished.
					global::System.GC.KeepAlive (stepResult);
				}
			}

			/// <summary>
			/// Peer metadata for the nested Java class. Members of this subclass resolve their
			/// methods against it, not against the base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent$TextDataScannerStepScanned", typeof (TextDataScannerStepScanned));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult StepResult {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned']/method[@name='getStepResult' and count(parameter)=0]"
				[Register ("getStepResult", "()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;", "")]
				get {
					const string __id = "getStepResult.()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;";

					// Nonvirtual call to getStepResult on the subclass, passing no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned wrapper takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult Component1 ()
			{
				// Kotlin destructuring accessor for the first component. It calls Java component1
				// in the same way as the StepResult getter.
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;";

				// Nonvirtual call with no arguments; the result's local reference passes to the
				// returned wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent.TextDataScannerStepScanned']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStepResult']]"
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent$TextDataScannerStepScanned;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerNavigationEvent.TextDataScannerStepScanned Copy (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult stepResult)
			{
				// copy builds a new Java event holding the given result and leaves this event
				// unchanged.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null stepResult is sent as a zero handle.
					__args [0] = new JniArgumentValue (stepResult == null ? IntPtr.Zero : stepResult.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent$TextDataScannerStepScanned;", this, __args);
					// Wraps the new event and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerNavigationEvent.TextDataScannerStepScanned> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument wrapper alive until the Java copy returns.
					global::System.GC.KeepAlive (stepResult);
				}
			}
		}


		/// <summary>
		/// Peer metadata for the abstract base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent", typeof (TextDataScannerNavigationEvent));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Uses the static class reference of the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so subclasses such as TextDataScannerStepScanned can wrap an existing Java
		/// object through it.
		/// </summary>
		protected TextDataScannerNavigationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerNavigationEvent']/constructor[@name='TextDataScannerNavigationEvent' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe TextDataScannerNavigationEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Kotlin's DefaultConstructorMarker parameter; a null marker is passed to Java as
				// a zero handle.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Allocates the Java object for this instance's runtime type and binds its handle
				// before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until construction completes.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}
	}
}
