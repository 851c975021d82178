/*
 * A thin managed handle for a Java object that implements ITextRecognition. It adds no methods and
 * has no public constructor, so instances only come from wrapping an existing Java reference.
 */
using System;

using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	[Register("io/lorvovo/sdk/ocr/intelligence/TextRecognizerFactory", DoNotGenerateAcw = true)]
	public sealed class TextRecognizerFactory : Java.Lang.Object, Process.ITextRecognition
	{
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor is internal, so code outside this assembly cannot create instances
		/// directly.
		/// </summary>
		internal TextRecognizerFactory(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ocr/intelligence/TextRecognizerFactory", typeof(TextRecognizerFactory));
	}
}
