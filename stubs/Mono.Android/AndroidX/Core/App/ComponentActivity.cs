// Stand-in for AndroidX.Core.App.ComponentActivity (AndroidX): a link of the activity class chain.
using System;
using Android.Runtime;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ComponentActivity", DoNotGenerateAcw = true)]
	public partial class ComponentActivity : Android.App.Activity
	{
		public ComponentActivity () { }
		protected ComponentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
