/*
 * Signature of a callback that receives one set of notifications.
 */
using com.torvinex.panda.proto;

namespace com.torvinex.network
{
	public delegate void OnFeedsNotification(NotificationsTO notifications);
}
