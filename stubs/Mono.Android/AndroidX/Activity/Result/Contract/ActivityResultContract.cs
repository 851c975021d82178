// Stand-in for AndroidX.Activity.Result.Contract.ActivityResultContract (AndroidX activity): the contract that
// turns an input into a launch intent and a result code plus intent into an output.
using System;
using Android.Runtime;

namespace AndroidX.Activity.Result.Contract
{
	[Register ("androidx/activity/result/contract/ActivityResultContract", DoNotGenerateAcw = true)]
	public abstract partial class ActivityResultContract : Java.Lang.Object
	{
		protected ActivityResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("createIntent", "(Landroid/content/Context;Ljava/lang/Object;)Landroid/content/Intent;", "GetCreateIntent_Landroid_content_Context_Ljava_lang_Object_Handler")]
		public virtual global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, Java.Lang.Object input)
		{
			return null;
		}

		[Register ("parseResult", "(ILandroid/content/Intent;)Ljava/lang/Object;", "GetParseResult_ILandroid_content_Intent_Handler")]
		public abstract Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent intent);
	}
}
