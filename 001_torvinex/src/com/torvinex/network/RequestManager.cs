/*
 * Owns the client's connection to the game server. The constructor picks a serializer and one of
 * two network implementations from the configuration and feature flags, then hooks the send and
 * fatal-error callbacks. send stamps each payload with a header carrying service, version, clide,
 * shard and any auth token, then serialises it. OnRpcBaseResponse feeds back the shard and the
 * features under maintenance, which IsFeatureAvailable then consults. Pause, Resume, reconnect and
 * Dispose pass straight through to the connection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using com.torvinex.network;
using UnityEngine;

namespace com.torvinex.network {
	public class RequestManager : INetworkLoggable, AuthenticationManager
	{
		private Externalizer externalizer;
		
		public INetwork _connection = null;

		public bool debugAllFeaturesUnavailable = false;
		
		/// <summary>
		/// Starts at 0 and afterwards copies the shard from each response, so every later header
		/// carries the latest value.
		/// </summary>
		private int shard = 0;

		/// <summary>
		/// Null means no server response has arrived yet; in that state IsFeatureAvailable treats
		/// every feature as available.
		/// </summary>
		private List<Features> unavailableFeatures = null;
		
		private string appVersion;

		/// <summary>
		/// Set by the fatal-error callback and cleared only by reconnect.
		/// </summary>
		private bool hasFatalError = false;

		private string _authenticationToken = null;

        private bool connStatsEnabled = false;
        private int statsLogInterval = 0;

        private DateTime lastStatsLogTime;

		public RequestManager (SocketConfiguration config, string appVersion)
		{
			// A null appVersion falls back to the version in GameManager's versionInfo.
			this.appVersion = appVersion ?? GameManager.instance.versionInfo.version;

			// COMMAND_TIMEOUT is static on ServerCommand, so this setting applies to every
			// command.
			ServerCommand.COMMAND_TIMEOUT = config.commandTimeout;

			bool useUnthreadedNetwork = false;
			useUnthreadedNetwork = true;
			// The unthreaded network is used unless the UseThreadedNetworking feature is enabled.
			if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.UseThreadedNetworking))
			{
				useUnthreadedNetwork = false;
			}

			Logger.LogCh("comms", "RequestManager config: " + config.host + ":" + (config.useSsl ? config.sslport : config.port) + " ssl:" + config.useSsl + " useUnthreadedNetwork:" + useUnthreadedNetwork);
			
			// Only type 1 selects JSON. Any other value, including SocketConfiguration's default
			// of 2, selects protobuf.
			if (config.externalizerType == 1)
			{
				this.externalizer = new JsonExternalizer();
			}
			else
			{
				this.externalizer = new ProtobufExternalizer(new PersistenceSerializer());
			}

			if (useUnthreadedNetwork)
			{
                GameManager.instance.LastNetworkType = NetworkType.SANETWORK;
				NetworkConfiguration networkConfig = new NetworkConfiguration();
				// The SANetwork path copies the socket settings into a NetworkConfiguration,
				// routes network logging through this object, and starts the stats timer.
				config.CopyTo(networkConfig);
				networkConfig.logger = this;
				SANetwork network = SANetwork.Create(networkConfig);
                lastStatsLogTime = DateTime.UtcNow;
				_connection = network;
			}
			else
			{
                GameManager.instance.LastNetworkType = NetworkType.OLDNETWORK;
				_connection = new OldNetworkConnection(config);
			}

            // The IP address is looked up once, at construction.
            GameManager.instance.LastIpAddress = this.GetIpAddress();

			_connection.OnFatalError = new NetworkFatalError(this.OnConnectionFatalError);
			_connection.OnSend = new Action<byte[]>(this.OnConnectionSend);

			connStatsEnabled = config.connStatsEnabled;
			statsLogInterval = config.statsLogInterval;
		}

		public string GetIpAddress()
		{
			// Returns the last IPv4 (InterNetwork) address in the host's list. If there is none,
			// or the lookup throws, it returns an empty string.
			string result = string.Empty;
			
			try {
				IPHostEntry hostEntry = Dns.GetHostEntry (Dns.GetHostName ());
				
				if (hostEntry != null) {
					foreach (IPAddress ip in hostEntry.AddressList) {
						if (ip.AddressFamily.ToString () == "InterNetwork") {
							result = ip.ToString ();
						}
					}
				}
			} catch (System.Exception e) {
				Logger.Warn ("Couldn't get ip address. " + e.ToString());
			}
			
			return result;
		}
		
		public void LogNetwork(string message)
		{
			Logger.LogCh("comms", message);
		}
		
		public void LogNetworkError(string message)
		{
			Logger.ErrorCh("comms", ErrorCode.SOCKET_CONNECTION_ERROR, message);
		}
		
		private void OnConnectionSend(byte[] payload)
		{
			// Payloads over 72000 bytes are only logged; this hook does not change the payload.
			if (payload != null && payload.Length > 72000)
			{
				Logger.ErrorCh("comms",ErrorCode.LARGE_PAYLOAD, "Attempting to send a payload " + payload.Length + " bytes in size");
			}

            // The timer resets only after more than statsLogInterval whole seconds. With an
            // interval of 5, 6.2 s truncates to 6 and resets the timer, while 5.9 s truncates to 5
            // and does not.
            if (this.connStatsEnabled && this._connection is SANetwork)
            {
                TimeSpan time = DateTime.UtcNow - this.lastStatsLogTime;
                long timeInSeconds = (long)time.TotalSeconds;
                if (timeInSeconds > statsLogInterval)
                {
                    this.lastStatsLogTime = DateTime.UtcNow;
                }
            }
		}
		
		private void OnConnectionFatalError(NetworkErrorType error)
		{
			hasFatalError = true;
		}

		public void reconnect()
		{
			Logger.DebugCh("comms", "reconnect");
			// The flag is cleared before connecting, so hasFatalNetworkError reports false during
			// the new attempt unless another error arrives.
			hasFatalError = false;
			this._connection.Connect();
		}

		public INetworkCall send(object payload, ServerCommand messageListener)
		{
			ClientServerMessageHeader header = new ClientServerMessageHeader();
			header.service = messageListener.getToService();
			header.version = appVersion;
			header.clide = GameManager.instance.clide;
			header.platform = Platform.PANDACORE_IOS;
			// Debug users get ignoreMaintenance set in every header.
			header.ignoreMaintenance = GameManager.instance.IsDebugUser();
			header.shard = this.shard;
			
			return this.send(payload, header, messageListener);
		}
		
		private INetworkCall send(object payload, ClientServerMessageHeader header, INetworkResponseListener messageListener)
		{
			// Without a listener nothing is sent and null is returned.
			if (messageListener == null) 
			{
				Logger.ErrorCh("comms",ErrorCode.SOCKET_SEND_ERROR, header.tokenid + " message must have a listener");
				return null;
			}
			
			// The auth token is attached only once setAuthenticationToken has stored one.
			if (_authenticationToken != null)
			{
				header.authentication = _authenticationToken;
			}
			
			return _connection.Send(header, externalizer.GetBytes(payload), messageListener);
		}
		
		public void OnRpcBaseResponse(BaseResp response)
		{
			this.shard = response.shard;
			
			// Each response replaces the whole list, so a feature that leaves maintenance becomes
			// available as soon as the next response arrives.
			unavailableFeatures = new List<Features>();
			
			// Store information about all disabled features
			foreach(string featureFlag in response.featuresUnderMaintenance)
			{
				try
				{
					// Names that do not match a Features member throw ArgumentException. They are
					// logged and skipped, and the rest of the list is still processed.
					Features feature = (Features)Enum.Parse(typeof(Features), featureFlag);
					unavailableFeatures.Add(feature);
				}
				catch(ArgumentException)
				{
					Logger.ErrorCh("comms", ErrorCode.MISSING_FEATURE, "Unknown feature name " + featureFlag);
				}
			}
		}
		
		public bool IsFeatureAvailable(Features feature)
		{
			// Warns when flags are queried before any response has arrived, except when comms are
			// mocked.
			if (this.unavailableFeatures == null && !GameManager.instance.mockedComms)
			{
				Logger.Error(ErrorCode.FEATURE_FLAGS, "Server feature flags are being used by '" + feature + "' before they have been sent from the server. They will always be ENABLED at this point.");
			}
			
			// The debug flag makes every feature unavailable, whatever the server reported.
			return !debugAllFeaturesUnavailable && (this.unavailableFeatures == null || !this.unavailableFeatures.Contains(feature));
		}
		
		public void Dispose()
		{
			Logger.DebugCh("comms","closing request manager");
			_connection.Dispose();
		}
		
		public void Pause()
		{
			Logger.DebugCh("comms","pausing request manager");
			_connection.Pause();
		}
		
		public void Resume()
		{
			Logger.DebugCh("comms", "resuming request manager");
			_connection.Resume();
		}
		
		public bool hasFatalNetworkError()
		{
			return hasFatalError;
		}
		
		public bool RunsOnMainThread()
		{
			// True only for SANetwork, the unthreaded implementation.
			return _connection != null && _connection is SANetwork;
		}
		
		public string getAuthenticationToken()
		{
			return _authenticationToken;
		}

		public void setAuthenticationToken(string token)
		{
			_authenticationToken = token;
		}
		
	    public Externalizer getExternalizer()
        {
            return this.externalizer;
        }
	}
}
