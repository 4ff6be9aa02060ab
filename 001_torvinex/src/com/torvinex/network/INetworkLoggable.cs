namespace com.torvinex.network
{
	/// <summary>
	/// Where the transport writes its log lines (it has no logger of its own).
	/// </summary>
	public interface INetworkLoggable
	{
		void LogNetwork(string message);

		void LogNetworkError(string message);
	}
}
