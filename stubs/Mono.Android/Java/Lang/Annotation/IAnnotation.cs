// Stand-in for Java.Lang.Annotation.IAnnotation (Android platform, java.lang.annotation.Annotation): the base
// interface of bound Java annotation types.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable
	{
	}
}
