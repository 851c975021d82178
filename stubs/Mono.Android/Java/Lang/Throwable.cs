// Stand-in for Java.Lang.Throwable (Java platform), the members the app calls beyond the JNI plumbing in
// ../../Jni/JavaLangObject.cs: wrapping a .NET exception.
namespace Java.Lang
{
	public partial class Throwable
	{
		public static Throwable FromException (System.Exception e) => e as Throwable ?? new Throwable (e?.Message ?? "", null);
		public virtual string LocalizedMessage => Message;
		public virtual Throwable Cause => InnerException as Throwable;
		public virtual void PrintStackTrace () => System.Console.Error.WriteLine (this);
	}
}
