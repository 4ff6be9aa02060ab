namespace com.torvinex.network
{
	/// <summary>
	/// One request handed to a transport: its queued record, the time-out it waits for and where it
	/// stands.
	/// </summary>
	public class NetworkCall : INetworkCall
	{
		public readonly SocketCall socketCall;
		public readonly int timeout;

		public NetworkCallStatus Status { get; set; }

		public NetworkCall(SocketCall socketCall, int timeout)
		{
			this.socketCall = socketCall;
			this.timeout = timeout;
			Status = NetworkCallStatus.queued;
		}

		public string Token
		{
			get { return socketCall.header.tokenid; }
		}

		public bool IsOpen
		{
			get { return Status == NetworkCallStatus.queued || Status == NetworkCallStatus.sent; }
		}

		/// <summary>
		/// The transport drops a cancelled call and never calls its listener.
		/// </summary>
		public void Cancel()
		{
			if (IsOpen)
			{
				Status = NetworkCallStatus.cancelled;
			}
		}
	}
}
