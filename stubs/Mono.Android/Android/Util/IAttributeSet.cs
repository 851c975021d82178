// Stand-in for Android.Util.IAttributeSet (Android platform): the attributes a view is inflated with.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }
		string GetAttributeName (int index);
		string GetAttributeValue (int index);
		string GetAttributeValue (string @namespace, string name);
		int GetAttributeResourceValue (string @namespace, string attribute, int defaultValue);
		int GetAttributeIntValue (string @namespace, string attribute, int defaultValue);
		bool GetAttributeBooleanValue (string @namespace, string attribute, bool defaultValue);
	}
}
