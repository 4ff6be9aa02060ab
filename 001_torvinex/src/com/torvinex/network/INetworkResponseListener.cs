namespace com.torvinex.network
{
	/// <summary>
	/// Receives the outcome of one request, on the main thread: the reply's payload, or an error.
	/// </summary>
	public interface INetworkResponseListener
	{
		/// <summary>
		/// Milliseconds to wait for the reply; 0 or less uses the connection's responseTimeout.
		/// </summary>
		int GetResponseTimeout();

		void OnResponse(byte[] payload);

		void OnNetworkError(NetworkErrorType error);
	}
}
