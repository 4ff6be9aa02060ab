/*
 * Two threads share this object: the connection thread puts the frames it reads and the connection
 * errors it meets into concurrent queues, and Update drains both on the main thread, so listeners
 * are only called there. The socket and stream are swapped and closed under sync. The generation
 * counter ties each thread to one connection: Connect, Pause and Dispose bump it through
 * CloseSocket, and the old thread returns at its next check. Send only adds a call, starting the
 * connection if none was ever made, and the frame goes out on a later Update while connected.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// The threaded transport (FeatureFlags.UseThreadedNetworking): a thread of its own connects,
	/// with retries, and reads frames; Update, on the main thread, writes queued requests, hands
	/// replies to their listeners and checks time-outs and keep-alive.
	/// </summary>
	public class OldNetworkConnection : INetwork
	{
		private readonly NetworkConfiguration config = new NetworkConfiguration();
		private readonly NetworkCallList calls;
		/// <summary>
		/// Frames read on the connection thread, waiting for Update to deliver them on the main
		/// thread.
		/// </summary>
		private readonly ConcurrentQueue<NetworkFrame> incoming = new ConcurrentQueue<NetworkFrame>();
		/// <summary>
		/// Errors met on the connection thread; Update turns each one into failures of the open
		/// calls.
		/// </summary>
		private readonly ConcurrentQueue<NetworkErrorType> errors = new ConcurrentQueue<NetworkErrorType>();
		private readonly object sync = new object();

		/// <summary>
		/// Written by both threads; volatile so each read sees the latest value.
		/// </summary>
		private volatile NetworkState state = NetworkState.not_connected;
		// Bumped on every new connection, so a thread left over from an old one stops.
		private volatile int generation;
		private TcpClient client;
		private Stream stream;
		private DateTime lastSendTime = DateTime.MinValue;

		public NetworkFatalError OnFatalError { get; set; }
		public Action<byte[]> OnSend { get; set; }

		public OldNetworkConnection(SocketConfiguration socketConfig)
		{
			socketConfig.CopyTo(config);
			// No logger is passed, so the call list's own log lines are dropped.
			calls = new NetworkCallList(null);
		}

		public void Connect()
		{
			if (state == NetworkState.disposed)
			{
				return;
			}
			CloseSocket();
			// Calls already written can get no reply on the new connection, so they fail now;
			// queued calls stay to be written once it connects.
			calls.FailAll(NetworkErrorType.disconnected, false);
			state = NetworkState.connecting;
			// Read after CloseSocket bumped the counter, so only this new thread matches it.
			int current = generation;
			Thread thread = new Thread(() => Run(current));
			thread.IsBackground = true;
			thread.Name = "OldNetworkConnection";
			thread.Start();
		}

		public INetworkCall Send(ClientServerMessageHeader header, byte[] payload, INetworkResponseListener listener)
		{
			NetworkCall call = calls.Add(new SocketCall(payload, header, listener), config.responseTimeout);
			// Only a transport that never connected is started here; while paused the call waits
			// for Resume, and in the failed state the next Update fails it.
			if (state == NetworkState.not_connected)
			{
				Connect();
			}
			return call;
		}

		public void Update()
		{
			NetworkErrorType error;
			while (errors.TryDequeue(out error))
			{
				// A connection_failed also fails the queued calls and is reported as fatal; a
				// disconnected fails only the calls already written, leaving queued ones for the
				// reconnect.
				calls.FailAll(error, error == NetworkErrorType.connection_failed);
				if (error == NetworkErrorType.connection_failed && OnFatalError != null)
				{
					OnFatalError(error);
				}
			}
			if (state == NetworkState.connected)
			{
				WriteQueued();
				// Example: with keepAliveTimer 10000, a keep-alive frame goes out once more than
				// 10 s have passed since the last successful write; 0 turns keep-alive off.
				if (config.keepAliveTimer > 0 && (DateTime.Now - lastSendTime).TotalMilliseconds > config.keepAliveTimer)
				{
					Write(NetworkFrame.KeepAlive());
				}
			}
			else if (state == NetworkState.failed)
			{
				// Once the retries are used up, each call added afterwards fails with
				// connection_failed at the next Update.
				calls.FailAll(NetworkErrorType.connection_failed, true);
			}
			NetworkFrame frame;
			// Replies reach their listeners here, on the main thread, in the order the connection
			// thread read them.
			while (incoming.TryDequeue(out frame))
			{
				calls.Deliver(frame);
			}
			if (state != NetworkState.disposed)
			{
				calls.CheckTimeouts();
			}
		}

		public void Pause()
		{
			if (state == NetworkState.connected || state == NetworkState.connecting)
			{
				// Bumping the generation stops the thread; queued calls stay in the list until
				// Resume connects again.
				CloseSocket();
				calls.FailAll(NetworkErrorType.disconnected, false);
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

		public void Dispose()
		{
			// Clearing first means no listener hears about the calls that were open.
			calls.Clear();
			CloseSocket();
			state = NetworkState.disposed;
		}

		/// <summary>
		/// The connection thread: connects (retrying as configured), then reads frames until the
		/// connection ends, and connects again after a loss.
		/// </summary>
		private void Run(int myGeneration)
		{
			while (myGeneration == generation)
			{
				Stream connected = null;
				// Example: retryCount 3 allows up to four attempts with retryWaitTime between
				// them, stopping early once a newer connection has started.
				for (int attempt = 0; attempt <= config.retryCount && myGeneration == generation; attempt++)
				{
					if (attempt > 0)
					{
						Thread.Sleep(config.retryWaitTime);
					}
					connected = TryConnect(myGeneration);
					if (connected != null)
					{
						break;
					}
				}
				// A Connect, Pause or Dispose during the attempts made this thread stale; it
				// leaves without touching state.
				if (myGeneration != generation)
				{
					return;
				}
				if (connected == null)
				{
					// Update reads this error, fails every open call and raises OnFatalError.
					state = NetworkState.failed;
					errors.Enqueue(NetworkErrorType.connection_failed);
					return;
				}
				// Reset so the keep-alive timer counts from the moment of connection.
				lastSendTime = DateTime.Now;
				state = NetworkState.connected;
				try
				{
					NetworkFrame frame;
					// Read blocks; it returns null on a clean close and throws on bad data or when
					// the main thread closes the stream, and either way the loop ends.
					while ((frame = NetworkFrame.Read(connected)) != null)
					{
						if (!frame.IsKeepAlive)
						{
							incoming.Enqueue(frame);
						}
					}
				}
				catch (Exception)
				{
				}
				lock (sync)
				{
					// A moved generation means the loss belongs to an old connection, so the new
					// connection's socket must not be dropped here.
					if (myGeneration != generation)
					{
						return;
					}
					state = NetworkState.connecting;
					DropSocket();
				}
				// Update then fails the calls already written, and the outer loop connects again
				// with a fresh set of retries.
				errors.Enqueue(NetworkErrorType.disconnected);
			}
		}

		private Stream TryConnect(int myGeneration)
		{
			TcpClient tcp = new TcpClient();
			try
			{
				// The connect is awaited synchronously, as this runs on the connection thread,
				// with connectionTimeout in milliseconds as the limit.
				if (!tcp.ConnectAsync(config.host, config.port).Wait(config.connectionTimeout))
				{
					tcp.Close();
					return null;
				}
				tcp.NoDelay = true;
				Stream network = tcp.GetStream();
				if (config.useSsl)
				{
					SslStream ssl = new SslStream(network, false);
					ssl.AuthenticateAsClient(config.host);
					network = ssl;
				}
				lock (sync)
				{
					// The socket is kept only if no Connect, Pause or Dispose came while
					// connecting.
					if (myGeneration != generation)
					{
						tcp.Close();
						return null;
					}
					client = tcp;
					stream = network;
				}
				return network;
			}
			catch (Exception)
			{
				tcp.Close();
				return null;
			}
		}

		private void WriteQueued()
		{
			calls.WriteQueued(OnSend, config.useCompression, Write);
		}

		/// <summary>
		/// On a failed write the socket is closed; the connection thread then sees the loss and
		/// connects again.
		/// </summary>
		private bool Write(byte[] frame)
		{
			// The lock keeps a write on the main thread from meeting a socket the connection
			// thread is replacing.
			lock (sync)
			{
				if (stream == null)
				{
					// Between a loss and a reconnect there is no stream; the write fails and the
					// call stays queued.
					return false;
				}
				try
				{
					stream.Write(frame, 0, frame.Length);
					lastSendTime = DateTime.Now;
					return true;
				}
				catch (Exception)
				{
					// The generation is not bumped, so the reading thread sees the loss and
					// reconnects under its own generation.
					DropSocket();
					return false;
				}
			}
		}

		private void CloseSocket()
		{
			lock (sync)
			{
				// Bumping first makes any running connection thread stale before its socket goes
				// away.
				generation++;
				DropSocket();
			}
		}

		private void DropSocket()
		{
			if (client != null)
			{
				try
				{
					stream.Dispose();
					client.Close();
				}
				catch (Exception)
				{
				}
			}
			client = null;
			stream = null;
		}
	}
}
