/*
 * Wraps a Java RecyclerView view holder for one row of ID card fields. The public constructor
 * builds the Java object around a row view. Six read-only properties each call a Java getter
 * without virtual dispatch, returning the row's confidence text, confidence icon, confidence
 * container, image, type text and value text. Every property read is a separate JNI call, so a
 * caller binding many rows pays that cost for each access and may want to keep the returned views
 * in locals.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.List {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/list/IdCardItemViewHolder", DoNotGenerateAcw=true)]
	public sealed class IdCardItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// Reads _members, which is declared further down. That is fine because static field
		/// initializers have run before any static member is used.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Lets the runtime wrap a Java view holder that already exists; transfer decides who owns
		/// the handle.
		/// </summary>
		internal IdCardItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IdCardItemViewHolder", typeof (IdCardItemViewHolder));
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe IdCardItemViewHolder (global::Android.Views.View? view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists for this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a null Java reference.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The class is sealed, so GetType here is always IdCardItemViewHolder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps view reachable until construction has finished using its raw handle.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// The nonvirtual JNI call's result arrives as a local reference owned by the new wrapper.
		/// The ! only silences nullability warnings; a null from Java still comes back as null.
		/// </summary>
		public unsafe global::Android.Widget.TextView Confidence {
			[global::Android.Runtime.Register ("getConfidence", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getConfidence.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same call pattern, returning the ImageView from getConfidenceImage.
		/// </summary>
		public unsafe global::Android.Widget.ImageView ConfidenceImage {
			[global::Android.Runtime.Register ("getConfidenceImage", "()Landroid/widget/ImageView;", "")]
			get {
				const string __id = "getConfidenceImage.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the view from getConfidenceLayout, typed only as a general View.
		/// </summary>
		public unsafe global::Android.Views.View ConfidenceLayout {
			[global::Android.Runtime.Register ("getConfidenceLayout", "()Landroid/view/View;", "")]
			get {
				const string __id = "getConfidenceLayout.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same call pattern for getImage; each read crosses JNI again.
		/// </summary>
		public unsafe global::Android.Widget.ImageView Image {
			[global::Android.Runtime.Register ("getImage", "()Landroid/widget/ImageView;", "")]
			get {
				const string __id = "getImage.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Inside this class, a bare Type refers to this property rather than System.Type, which is
		/// why ThresholdType spells out the full name.
		/// </summary>
		public unsafe global::Android.Widget.TextView Type {
			[global::Android.Runtime.Register ("getType", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getType.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same call pattern for getValue, with the same nullability caveat as
		/// Confidence.
		/// </summary>
		public unsafe global::Android.Widget.TextView Value {
			[global::Android.Runtime.Register ("getValue", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getValue.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}
}
