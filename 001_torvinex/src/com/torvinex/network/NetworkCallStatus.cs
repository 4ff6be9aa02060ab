/*
 * Life stages of one NetworkCall, from queued through sent to its outcome.
 */
namespace com.torvinex.network
{
	public enum NetworkCallStatus
	{
		none,
		queued,
		sent,
		answered,
		failed,
		cancelled
	}
}
