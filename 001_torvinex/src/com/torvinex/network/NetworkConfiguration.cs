namespace com.torvinex.network
{
	/// <summary>
	/// Transport settings, filled by SocketConfiguration.CopyTo. Times are in milliseconds.
	/// </summary>
	public class NetworkConfiguration
	{
		public string host = "127.0.0.1";
		public int port = 8000;
		public bool useSsl = false;
		public bool useCompression = false;

		public int connectionTimeout = 20000;
		public int responseTimeout = 10000;
		// Connection attempts after the first one fails.
		public int retryCount = 3;
		// Idle time after which a keep-alive frame is sent.
		public int keepAliveTimer = 10000;
		public int retryWaitTime = 2000;

		public INetworkLoggable logger;
	}
}
