using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using com.torvinex.network;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using Xunit;

public class NetworkTests
{
	private class RecordingListener : INetworkResponseListener
	{
		public byte[] payload;
		public NetworkErrorType? error;

		public int GetResponseTimeout() { return 0; }
		public void OnResponse(byte[] payload) { this.payload = payload; }
		public void OnNetworkError(NetworkErrorType error) { this.error = error; }
		public bool Done { get { return payload != null || error.HasValue; } }
	}

	private static readonly Externalizer externalizer = new ProtobufExternalizer(new PersistenceSerializer());

	// Plays the main loop: services the connection until the listener has its answer.
	private static void Pump(INetwork network, RecordingListener listener, int limitMs = 10000)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!listener.Done && watch.ElapsedMilliseconds < limitMs)
		{
			network.Update();
			System.Threading.Thread.Sleep(2);
		}
	}

	private static BaseReq LoginRequest(string deviceId)
	{
		return new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP, reqAllInOneLogin = new ReqAllInOneLogin { deviceId = deviceId, loginBy = LoginBy.LOGGED_IN } };
	}

	[Fact]
	public void RequestTheServerNeverAnswersReportsATimeOutToItsListener()
	{
		// A server that takes the connection and never answers anything.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		int port = ((IPEndPoint)silent.LocalEndpoint).Port;
		NetworkConfiguration config = new NetworkConfiguration { host = "127.0.0.1", port = port, responseTimeout = 300, keepAliveTimer = 0 };
		SANetwork network = SANetwork.Create(config);
		try
		{
			network.Connect();
			RecordingListener listener = new RecordingListener();
			Stopwatch watch = Stopwatch.StartNew();
			INetworkCall call = network.Send(new ClientServerMessageHeader { service = "gameservice" }, externalizer.GetBytes(LoginRequest("device-silent")), listener);
			Pump(network, listener);
			Assert.Equal(NetworkErrorType.timeout, listener.error);
			Assert.Null(listener.payload);
			Assert.Equal(NetworkCallStatus.failed, call.Status);
			Assert.InRange(watch.ElapsedMilliseconds, 300, 5000);
		}
		finally
		{
			network.Dispose();
			silent.Stop();
		}
	}

	[Fact]
	public void ConnectionThatCannotBeMadeIsFatalAfterItsRetries()
	{
		TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
		closed.Start();
		int port = ((IPEndPoint)closed.LocalEndpoint).Port;
		closed.Stop();
		NetworkConfiguration config = new NetworkConfiguration { host = "127.0.0.1", port = port, retryCount = 2, retryWaitTime = 50, connectionTimeout = 1000 };
		SANetwork network = SANetwork.Create(config);
		NetworkErrorType? fatal = null;
		network.OnFatalError = error => fatal = error;
		network.Connect();
		RecordingListener listener = new RecordingListener();
		network.Send(new ClientServerMessageHeader(), externalizer.GetBytes(LoginRequest("device-none")), listener);
		Pump(network, listener);
		Assert.Equal(NetworkErrorType.connection_failed, fatal);
		Assert.Equal(NetworkErrorType.connection_failed, listener.error);
		Assert.Equal(NetworkState.failed, network.State);
		network.Dispose();
	}
}
