/*
 * Wraps the Java Params class, which carries two float values, a minimum and a maximum aspect
 * ratio, for the detector's setParams. Instances are made in one of two ways: the managed
 * constructors create a matching Java object, or the internal constructor wraps an existing
 * handle. Every getter and method is a direct JNI call on the Java object through the shared
 * _members cache. No value is stored on the managed side, so each read crosses into Java.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsDetectorParams : global::Java.Lang.Object {

		[Register(".ctor", "()V", "")]
		public unsafe MultipleObjectsDetectorParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the peer was attached to an existing Java object
			// before this body runs; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance makes the Java object for the ()V constructor, SetHandle takes
			// over its local reference, and FinishCreateInstance completes construction; the three
			// steps must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Creates the Java object through the (FF)V constructor, passing p0 then p1.
		/// </summary>
		[Register(".ctor", "(FF)V", "")]
		public unsafe MultipleObjectsDetectorParams (float p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __o = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params", typeof (MultipleObjectsDetectorParams));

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
		/// Wraps an existing Java handle without creating a new object; transfer decides who owns
		/// the reference.
		/// </summary>
		internal MultipleObjectsDetectorParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']/method[@name='getMaxAspectRatio' and count(parameter)=0]"
		public unsafe float MaxAspectRatio {
			[Register ("getMaxAspectRatio", "()F", "")]
			get {
				const string __id = "getMaxAspectRatio.()F";
				try {
					// InvokeNonvirtualSingleMethod calls the Java getter without virtual dispatch
					// and returns its float result.
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']/method[@name='getMinAspectRatio' and count(parameter)=0]"
		public unsafe float MinAspectRatio {
			[Register ("getMinAspectRatio", "()F", "")]
			get {
				const string __id = "getMinAspectRatio.()F";
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			// Calls the Java method component1 and returns its float; which of the two values it
			// yields is decided on the Java side.
			const string __id = "component1.()F";
			try {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()F", "")]
		public unsafe float Component2 ()
		{
			// Calls the Java method component2 and returns its float.
			const string __id = "component2.()F";
			try {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.Params']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("copy", "(FF)Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams Copy (float minAspectRatio, float maxAspectRatio)
		{
			const string __id = "copy.(FF)Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Order matters: minAspectRatio goes first, then maxAspectRatio, matching the (FF)
				// part of the signature.
				__args [0] = new JniArgumentValue (minAspectRatio);
				__args [1] = new JniArgumentValue (maxAspectRatio);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to a new Params wrapper, which owns it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
