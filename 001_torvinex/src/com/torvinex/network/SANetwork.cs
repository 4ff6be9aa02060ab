/*
 * All work runs on the caller's thread: Connect only marks the state as connecting, and each
 * Update moves a state machine on, polling a connect task and at most one pending read task
 * instead of blocking. Bytes read go into a FrameReader, which yields whole frames for
 * NetworkCallList to deliver. A lost connection fails the calls already written and starts
 * connecting again, while queued calls wait to be written later. When more than retryCount
 * attempts in a row fail, every open call fails and OnFatalError is raised.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading.Tasks;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// The default transport: one TCP connection with no thread of its own. Update, called from the
	/// main loop, advances the connect, writes queued requests, takes in what has arrived, hands
	/// replies to their listeners and checks time-outs and keep-alive.
	/// </summary>
	public class SANetwork : INetwork
	{
		private readonly NetworkConfiguration config;
		private readonly NetworkCallList calls;
		private readonly FrameReader reader = new FrameReader();
		/// <summary>
		/// Each read fills this buffer and FrameReader copies the bytes out, so the same buffer
		/// serves every read.
		/// </summary>
		private readonly byte[] readBuffer = new byte[64 * 1024];

		private NetworkState state = NetworkState.not_connected;
		private TcpClient client;
		private Stream stream;
		private Task<Stream> connectTask;
		private DateTime connectStartedAt;
		/// <summary>
		/// Failed attempts in a row since the last Connect or success; compared with retryCount.
		/// </summary>
		private int failedAttempts;
		/// <summary>
		/// Earliest time for the next attempt; MinValue means try at once.
		/// </summary>
		private DateTime nextAttemptAt = DateTime.MinValue;
		/// <summary>
		/// At most one read is outstanding; it carries over from one Update to the next until it
		/// completes.
		/// </summary>
		private Task<int> readTask;
		private DateTime lastSendTime = DateTime.MinValue;

		public NetworkFatalError OnFatalError { get; set; }
		public Action<byte[]> OnSend { get; set; }

		private SANetwork(NetworkConfiguration config)
		{
			this.config = config;
			calls = new NetworkCallList(config.logger);
		}

		public static SANetwork Create(NetworkConfiguration config)
		{
			return new SANetwork(config);
		}

		public NetworkState State { get { return state; } }

		/// <summary>
		/// Drops any current connection and starts a new one, with a fresh set of retries.
		/// </summary>
		public void Connect()
		{
			if (state == NetworkState.disposed)
			{
				return;
			}
			// Fails the calls already written as disconnected and drops the old socket and tasks;
			// queued calls keep waiting.
			CloseSocket(NetworkErrorType.disconnected);
			failedAttempts = 0;
			nextAttemptAt = DateTime.MinValue;
			state = NetworkState.connecting;
		}

		public INetworkCall Send(ClientServerMessageHeader header, byte[] payload, INetworkResponseListener listener)
		{
			NetworkCall call = calls.Add(new SocketCall(payload, header, listener), config.responseTimeout);
			if (state == NetworkState.not_connected)
			{
				Connect();
			}
			// When connected the call is written at once; otherwise AdvanceConnect writes it once
			// the connection is made.
			if (state == NetworkState.connected)
			{
				WriteQueued();
			}
			return call;
		}

		public void Update()
		{
			switch (state)
			{
			case NetworkState.connecting:
				AdvanceConnect();
				break;
			case NetworkState.connected:
				WriteQueued();
				ReadAvailable();
				KeepAlive();
				break;
			case NetworkState.failed:
				// In the failed state every call, even one added later, fails at the next Update;
				// only a new Connect leaves this state.
				calls.FailAll(NetworkErrorType.connection_failed, true);
				break;
			}
			if (state != NetworkState.disposed)
			{
				calls.CheckTimeouts();
			}
		}

		/// <summary>
		/// Closes the socket while the app is paused; requests already written fail as disconnected,
		/// queued ones wait for Resume.
		/// </summary>
		public void Pause()
		{
			if (state == NetworkState.connected || state == NetworkState.connecting)
			{
				CloseSocket(NetworkErrorType.disconnected);
				state = NetworkState.paused;
			}
		}

		public void Resume()
		{
			if (state == NetworkState.paused)
			{
				Connect();
			}
		}

		/// <summary>
		/// Closes the connection for good; open requests are dropped without their listeners hearing.
		/// </summary>
		public void Dispose()
		{
			// Cleared first so the FailAll inside CloseSocket finds no listener to tell.
			calls.Clear();
			CloseSocket(NetworkErrorType.disconnected);
			state = NetworkState.disposed;
		}

		private void AdvanceConnect()
		{
			if (connectTask == null)
			{
				// Waiting out retryWaitTime after a failed attempt.
				if (DateTime.Now < nextAttemptAt)
				{
					return;
				}
				Log("Connecting to " + config.host + ":" + config.port + " ssl:" + config.useSsl + " attempt " + (failedAttempts + 1));
				client = new TcpClient();
				client.NoDelay = true;
				connectStartedAt = DateTime.Now;
				// The task runs by itself and later Updates only poll it, so the main loop never
				// waits on the connect or the SSL handshake.
				connectTask = StartConnect(client);
				return;
			}
			if (!connectTask.IsCompleted)
			{
				// The time-out covers the SSL handshake too, as both run in one task. Example:
				// with connectionTimeout 20000 the attempt fails on the first Update more than 20
				// s after it started.
				if ((DateTime.Now - connectStartedAt).TotalMilliseconds > config.connectionTimeout)
				{
					AttemptFailed("connect timed out after " + config.connectionTimeout + " ms");
				}
				return;
			}
			if (connectTask.IsFaulted || connectTask.IsCanceled)
			{
				// GetBaseException unwraps the AggregateException to the socket or SSL error.
				AttemptFailed(connectTask.Exception != null ? connectTask.Exception.GetBaseException().Message : "cancelled");
				return;
			}
			stream = connectTask.Result;
			connectTask = null;
			failedAttempts = 0;
			state = NetworkState.connected;
			lastSendTime = DateTime.Now;
			Log("Connected to " + config.host + ":" + config.port);
			// Calls queued while connecting are written now.
			WriteQueued();
		}

		private async Task<Stream> StartConnect(TcpClient tcp)
		{
			// Any exception here faults the task, and AdvanceConnect reports it as a failed
			// attempt.
			await tcp.ConnectAsync(config.host, config.port);
			Stream network = tcp.GetStream();
			if (config.useSsl)
			{
				SslStream ssl = new SslStream(network, false);
				await ssl.AuthenticateAsClientAsync(config.host);
				network = ssl;
			}
			return network;
		}

		private void AttemptFailed(string reason)
		{
			CloseSocket(NetworkErrorType.disconnected);
			failedAttempts++;
			LogError("Connection attempt " + failedAttempts + " to " + config.host + ":" + config.port + " failed: " + reason);
			// Example: with retryCount 3, the first three failures each wait retryWaitTime and try
			// again, and the fourth in a row is fatal.
			if (failedAttempts > config.retryCount)
			{
				state = NetworkState.failed;
				// Queued calls fail too, as no connection will come to write them.
				calls.FailAll(NetworkErrorType.connection_failed, true);
				if (OnFatalError != null)
				{
					OnFatalError(NetworkErrorType.connection_failed);
				}
				return;
			}
			state = NetworkState.connecting;
			nextAttemptAt = DateTime.Now.AddMilliseconds(config.retryWaitTime);
		}

		private void WriteQueued()
		{
			calls.WriteQueued(OnSend, config.useCompression, Write);
		}

		private void KeepAlive()
		{
			if (config.keepAliveTimer > 0 && (DateTime.Now - lastSendTime).TotalMilliseconds > config.keepAliveTimer)
			{
				Write(NetworkFrame.KeepAlive());
			}
		}

		private bool Write(byte[] frame)
		{
			try
			{
				// A closed or broken stream throws here, which takes the connection-lost path.
				stream.Write(frame, 0, frame.Length);
				lastSendTime = DateTime.Now;
				return true;
			}
			catch (Exception e)
			{
				ConnectionLost("write failed: " + e.Message);
				return false;
			}
		}

		private void ReadAvailable()
		{
			// Loops while reads complete at once, taking in all that has already arrived; an
			// unfinished read returns and is checked on the next Update.
			while (state == NetworkState.connected)
			{
				if (readTask == null)
				{
					try
					{
						readTask = stream.ReadAsync(readBuffer, 0, readBuffer.Length);
					}
					catch (Exception e)
					{
						ConnectionLost("read failed: " + e.Message);
						return;
					}
				}
				if (!readTask.IsCompleted)
				{
					return;
				}
				Task<int> done = readTask;
				readTask = null;
				// A result of 0 bytes means the server closed the connection.
				if (done.IsFaulted || done.IsCanceled || done.Result <= 0)
				{
					ConnectionLost(done.IsFaulted ? "read failed: " + done.Exception.GetBaseException().Message : "closed by the server");
					return;
				}
				// A partial frame stays in the reader until the rest of it arrives.
				reader.Append(readBuffer, done.Result);
				try
				{
					NetworkFrame frame;
					while ((frame = reader.Next()) != null)
					{
						// Keep-alive frames have no header and answer no call, so they are
						// skipped.
						if (!frame.IsKeepAlive)
						{
							calls.Deliver(frame);
						}
					}
				}
				catch (Exception e)
				{
					// A bad length or header leaves the byte stream out of step, so the connection
					// is dropped and made again.
					ConnectionLost("bad data: " + e.Message);
					return;
				}
			}
		}

		/// <summary>
		/// The requests already written fail as disconnected; the connection is made again for the
		/// queued ones and what follows.
		/// </summary>
		private void ConnectionLost(string reason)
		{
			LogError("Connection to " + config.host + ":" + config.port + " lost: " + reason);
			// Connect resets failedAttempts, so each loss gets a full new set of retries.
			Connect();
		}

		private void CloseSocket(NetworkErrorType errorForSentCalls)
		{
			// Only calls already written fail; queued ones can still go out on the next
			// connection.
			calls.FailAll(errorForSentCalls, false);
			if (client != null)
			{
				try
				{
					if (stream != null)
					{
						stream.Dispose();
					}
					client.Close();
				}
				catch (Exception)
				{
				}
			}
			if (connectTask != null)
			{
				// Reads the exception of the abandoned task once it ends, so it is observed rather
				// than raised as unobserved.
				connectTask.ContinueWith(t => t.Exception);
			}
			if (readTask != null)
			{
				readTask.ContinueWith(t => t.Exception);
			}
			client = null;
			stream = null;
			connectTask = null;
			readTask = null;
			// Leftover bytes from the old connection must not be read as the start of a frame on
			// the next one.
			reader.Clear();
		}

		private void Log(string message)
		{
			if (config.logger != null)
			{
				config.logger.LogNetwork(message);
			}
		}

		private void LogError(string message)
		{
			if (config.logger != null)
			{
				config.logger.LogNetworkError(message);
			}
		}
	}
}
