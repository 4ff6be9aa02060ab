namespace com.torvinex.network
{
	public enum NetworkErrorType
	{
		none,
		connection_failed,
		disconnected,
		timeout,
		bad_message
	}
}
