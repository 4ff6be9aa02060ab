using System.Runtime;

namespace com.torvinex.network
{
    /// <summary>
    /// Connection defaults. Only the fields used in CopyTo reach the network configuration, and
    /// commandTimeout is read separately by RequestManager.
    /// </summary>
    public class SocketConfiguration
    {
        public bool connStatsEnabled = false;
		public bool useSsl = true;
		public bool useCompression = true;

		// prod url
		public string host = "game-socket.example";
		public int port = 8000;
		public int sslport = 443;

		/// <summary>
		/// 1 means JSON. Every other value means protobuf.
		/// </summary>
		public int externalizerType = 2;
		
		public int connectionTimeout = 20000;
		public int retryCount = 3;
		public int keepAliveTimer = 10000;
		public int retryWaitTime = 2000;
		
		public int commandTimeout = 12000; //timeout length for commands messages
		public int auditCommandTimeout = 45000; //timeout length for audit commands messages	
		public int autoRetryInterval = 400; //wait time before an auto-retry message is sent
		public int rpcTimeout = 10000; //old response timeout	
        public int statsLogInterval = 5; //how often to log the stats in stats mode, in seconds
		
		public SocketConfiguration()
		{
			
		}

		/// <summary>
		/// Port is picked by useSsl, and rpcTimeout becomes responseTimeout. The audit, auto-retry,
		/// stats and command timeouts are not copied.
		/// </summary>
		public void CopyTo(NetworkConfiguration config)
		{
			config.host = host;
			config.useSsl = useSsl;
			config.port = useSsl ? sslport : port;
			config.useCompression = useCompression;
			config.connectionTimeout = this.connectionTimeout;
			config.responseTimeout = this.rpcTimeout;
			config.retryCount = this.retryCount;
			config.keepAliveTimer = this.keepAliveTimer;
			config.retryWaitTime = this.retryWaitTime;
		}
    }
}
