/*
 * Reasons a call's listener hears when it ends without a reply.
 */
namespace com.torvinex.network
{
	public enum NetworkErrorType
	{
		connection_failed,
		disconnected,
		timeout,
		bad_message
	}
}
