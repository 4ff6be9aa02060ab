namespace com.torvinex.network
{
	/// <summary>
	/// Raised when the connection cannot be (re)established within its retries.
	/// </summary>
	public delegate void NetworkFatalError(NetworkErrorType error);
}
