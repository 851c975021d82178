// Stand-in for AndroidX.Activity.ComponentActivity (AndroidX): a link of the activity class chain.
using System;
using Android.Runtime;

namespace AndroidX.Activity
{
	[Register ("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
	public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
	{
		public ComponentActivity () { }
		protected ComponentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
