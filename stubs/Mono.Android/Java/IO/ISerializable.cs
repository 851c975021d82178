// Stand-in for Java.IO.ISerializable (Android platform): the marker interface java.io.Serializable.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
