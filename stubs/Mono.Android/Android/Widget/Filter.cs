// Stand-in for Android.Widget.Filter (Android platform): InvokeFilter runs PerformFiltering on a background thread,
// then PublishResults on the main queue.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;

namespace Android.Widget
{
	[Register ("android/widget/Filter", DoNotGenerateAcw = true)]
	public abstract partial class Filter : Java.Lang.Object
	{
		protected Filter () { }
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract FilterResults PerformFiltering (ICharSequence constraint);
		protected abstract void PublishResults (ICharSequence constraint, FilterResults results);

		public void InvokeFilter (string constraint) => InvokeFilter (constraint == null ? null : new Java.Lang.String (constraint));

		public void InvokeFilter (ICharSequence constraint)
		{
			Task.Run (() => {
				FilterResults results;
				try {
					results = PerformFiltering (constraint);
				} catch (System.Exception e) {
					// Here an exception from PerformFiltering is rethrown on the main thread and
					// PublishResults is skipped; Android logs it and publishes empty results
					// instead.
					AndroidStandIn.MainThread.Post (() => throw e);
					return;
				}
				AndroidStandIn.MainThread.Post (() => PublishResults (constraint, results));
			});
		}

		public virtual ICharSequence ConvertResultToStringFormatted (Java.Lang.Object resultValue) => resultValue == null ? new Java.Lang.String ("") : new Java.Lang.String (resultValue.ToString ());

		[Register ("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
		public partial class FilterResults : Java.Lang.Object
		{
			public FilterResults () { }
			protected FilterResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Count { get; set; }
			public Java.Lang.Object Values { get; set; }
		}
	}
}
