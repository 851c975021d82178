// Stand-in for Android.Widget.SeekBar (Android platform): setting Progress raises ProgressChanged (fromUser false);
// the host's SetProgressFromUser raises StartTrackingTouch, ProgressChanged (fromUser true) and StopTrackingTouch.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : AbsSeekBar
	{
		IOnSeekBarChangeListener listener;
		bool fromUser;

		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) => listener = l;

		internal override void OnProgressSet (int value)
		{
			listener?.OnProgressChanged (this, value, fromUser);
			ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, value, fromUser));
		}

		/// <summary>What dragging the thumb to a value does.</summary>
		public void SetProgressFromUser (int value)
		{
			listener?.OnStartTrackingTouch (this);
			StartTrackingTouch?.Invoke (this, new StartTrackingTouchEventArgs (this));
			fromUser = true;
			try { Progress = value; } finally { fromUser = false; }
			listener?.OnStopTrackingTouch (this);
			StopTrackingTouch?.Invoke (this, new StopTrackingTouchEventArgs (this));
		}

		[Register ("android/widget/SeekBar$OnSeekBarChangeListener", "", "Android.Widget.SeekBar/IOnSeekBarChangeListenerInvoker")]
		public partial interface IOnSeekBarChangeListener : IJavaObject
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);
			void OnStartTrackingTouch (SeekBar seekBar);
			void OnStopTrackingTouch (SeekBar seekBar);
		}

		public partial class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; }
			public int Progress { get; }
			public bool FromUser { get; }
		}

		public partial class StartTrackingTouchEventArgs : EventArgs
		{
			public StartTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}

		public partial class StopTrackingTouchEventArgs : EventArgs
		{
			public StopTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}
	}
}
