// Stand-in for Android's main looper (Looper.MainLooper and its message queue): a queue of work items that the
// host pumps on its own thread; a SynchronizationContext on that thread sends await continuations through it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace AndroidStandIn
{
	public static partial class MainThread
	{
		sealed class Item
		{
			public DateTime Due;
			public long Order;
			public Action Work;
			public object Token;
		}

		static readonly object gate = new object ();
		static readonly List<Item> queue = new List<Item> ();
		static long order;
		static int threadId = -1;
		static MainContext context;

		/// <summary>Exceptions thrown by work items while pumping (the host shows them).</summary>
		public static readonly List<System.Exception> Errors = new List<System.Exception> ();

		public static SynchronizationContext Context => context ??= new MainContext ();

		/// <summary>Makes the calling thread the main thread.</summary>
		public static void Attach ()
		{
			threadId = Environment.CurrentManagedThreadId;
			SynchronizationContext.SetSynchronizationContext (Context);
		}

		public static bool IsMainThread => threadId == -1 || Environment.CurrentManagedThreadId == threadId;

		public static void Post (Action work, long delayMillis = 0, object token = null)
		{
			lock (gate) {
				queue.Add (new Item { Due = DateTime.UtcNow.AddMilliseconds (Math.Max (0, delayMillis)), Order = order++, Work = work, Token = token });
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Runs the work at once when already on the main thread, otherwise queues it.</summary>
		public static void Run (Action work)
		{
			if (IsMainThread)
				work ();
			else
				Post (work);
		}

		public static void RemoveCallbacks (object token)
		{
			lock (gate)
				queue.RemoveAll (i => token == null || ReferenceEquals (i.Token, token));
		}

		static Item TakeDue ()
		{
			lock (gate) {
				Item best = null;
				var now = DateTime.UtcNow;
				foreach (var i in queue)
					if (i.Due <= now && (best == null || i.Due < best.Due || (i.Due == best.Due && i.Order < best.Order)))
						best = i;
				if (best != null)
					queue.Remove (best);
				return best;
			}
		}

		/// <summary>Runs every work item that is due now (including the ones they post for now). Returns how many ran.</summary>
		public static int Pump ()
		{
			int n = 0;
			Item item;
			while ((item = TakeDue ()) != null) {
				n++;
				try {
					item.Work ();
				} catch (System.Exception e) {
					lock (Errors)
						Errors.Add (e);
				}
			}
			return n;
		}

		/// <summary>Pumps the queue for the given time, running work as it comes due (background work posting back included).</summary>
		public static void Wait (int millis)
		{
			var end = DateTime.UtcNow.AddMilliseconds (millis);
			do {
				Pump ();
				lock (gate) {
					var left = end - DateTime.UtcNow;
					if (left <= TimeSpan.Zero)
						break;
					DateTime next = end;
					foreach (var i in queue)
						if (i.Due < next)
							next = i.Due;
					var sleep = next - DateTime.UtcNow;
					if (sleep > TimeSpan.Zero)
						Monitor.Wait (gate, sleep > TimeSpan.FromMilliseconds (50) ? TimeSpan.FromMilliseconds (50) : sleep);
				}
			} while (DateTime.UtcNow < end);
			Pump ();
		}

		/// <summary>Pumps until the condition holds or the time runs out; returns the condition.</summary>
		public static bool WaitFor (Func<bool> condition, int timeoutMillis)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			while (true) {
				Pump ();
				if (condition ())
					return true;
				if (DateTime.UtcNow >= end)
					return false;
				lock (gate)
					Monitor.Wait (gate, 20);
			}
		}

		sealed class MainContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => MainThread.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (IsMainThread) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					MainThread.Post (() => { try { d (state); } finally { done.Set (); } });
					done.Wait ();
				}
			}

			public override SynchronizationContext CreateCopy () => this;
		}
	}
}
