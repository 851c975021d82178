// Stand-in for Android.Gms.Common.Apis.GoogleApiClient (Google Play services): Connect succeeds at once
// (OnConnected on the main queue), as Play services on the stand-in device do.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public abstract partial class GoogleApiClient : Java.Lang.Object
	{
		protected GoogleApiClient () { }
		protected GoogleApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool IsConnected { get; }
		public abstract bool IsConnecting { get; }
		public abstract void Connect ();
		public abstract void Disconnect ();

		sealed class Client : GoogleApiClient
		{
			internal readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks> ();
			internal readonly List<IOnConnectionFailedListener> failed = new List<IOnConnectionFailedListener> ();
			bool connected, connecting;

			public override bool IsConnected => connected;
			public override bool IsConnecting => connecting;

			public override void Connect ()
			{
				if (connected || connecting)
					return;
				connecting = true;
				// Always connects on the main queue and never calls the failed listeners, unlike a
				// real client, which fails when Play services are unavailable.
				AndroidStandIn.MainThread.Post (() => {
					if (!connecting)
						return;
					connecting = false;
					connected = true;
					foreach (var c in callbacks.ToArray ())
						c.OnConnected (null);
				}, 0, this);
			}

			public override void Disconnect ()
			{
				connecting = false;
				connected = false;
				Android.Gms.Location.LocationServices.FusedLocationApi.RemoveAll (this);
			}
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly Client client = new Client ();

			public Builder (Android.Content.Context context) { }

			public Builder AddConnectionCallbacks (IConnectionCallbacks listener) { client.callbacks.Add (listener); return this; }
			public Builder AddOnConnectionFailedListener (IOnConnectionFailedListener listener) { client.failed.Add (listener); return this; }
			public Builder AddApi (Api api) => this;
			/// <summary>
			/// Returns the same client every call and needs no AddApi; Play services builds a new
			/// one and rejects an empty API list.
			/// </summary>
			public GoogleApiClient Build () => client;
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", "", "Android.Gms.Common.Apis.GoogleApiClient/IConnectionCallbacksInvoker")]
		public partial interface IConnectionCallbacks : IJavaObject
		{
			void OnConnected (Bundle connectionHint);
			void OnConnectionSuspended (int cause);
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "Android.Gms.Common.Apis.GoogleApiClient/IOnConnectionFailedListenerInvoker")]
		public partial interface IOnConnectionFailedListener : IJavaObject
		{
			void OnConnectionFailed (ConnectionResult result);
		}
	}
}
